/*
 * Declares the abstract SOAP service for the two SMS notifications and the header type that
 * travels with them. Each method is marked with SoapHeaderAttribute naming NotifySOAPHeaderValue.
 * ASP.NET fills that public field from the incoming header before calling the override. Subclasses
 * then read the header from the field instead of a parameter. Both methods use Bare literal bodies
 * with explicitly named elements.
 */
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatelecom.com.cn/schema/ctcc/common/v2_1")]
[System.Xml.Serialization.XmlRootAttribute("NotifySOAPHeader", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/common/v2_1", IsNullable=false)]
public partial class NotifySOAPHeader : System.Web.Services.Protocols.SoapHeader {
    
    /// <summary>
    /// Every header field is Unqualified, so its child elements carry no namespace inside the
    /// namespaced NotifySOAPHeader element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string spRevId;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string spRevpassword;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string spId;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string SAN;
    
    /// <summary>
    /// transactionId and linkId are read back by TelcomISAGService when it logs an inbound message.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string transactionId;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string linkId;
}

[System.Web.Services.WebServiceBindingAttribute(Name="SmsNotificationBinding", Namespace="http://www.chinatelecom.com.cn/wsdl/ctcc/sms/notification/v2_1/service")]
public abstract partial class SmsNotificationService : System.Web.Services.WebService {

    /// <summary>
    /// The field name must match the string in the SoapHeader attributes exactly, because ASP.NET
    /// finds the field by that name on the service instance it creates for each request.
    /// </summary>
    public NotifySOAPHeader NotifySOAPHeaderValue;
    
    /// <summary>
    /// With the default direction, the header is read from the request only and not written to the
    /// response.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("NotifySOAPHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [System.Web.Services.WebMethodAttribute()]
    [return: System.Xml.Serialization.XmlElementAttribute("notifySmsReceptionResponse", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")]
    public abstract notifySmsReceptionResponse notifySmsReception([System.Xml.Serialization.XmlElementAttribute("notifySmsReception", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")] notifySmsReception notifySmsReception1) ;

    /// <summary>
    /// Same header binding as above, so a delivery-receipt handler can read the header from the
    /// same field.
    /// </summary>
    [System.Web.Services.Protocols.SoapHeaderAttribute("NotifySOAPHeaderValue")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [System.Web.Services.WebMethodAttribute()]
    [return: System.Xml.Serialization.XmlElementAttribute("notifySmsDeliveryReceiptResponse", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")]
    public abstract notifySmsDeliveryReceiptResponse notifySmsDeliveryReceipt([System.Xml.Serialization.XmlElementAttribute("notifySmsDeliveryReceipt", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")] notifySmsDeliveryReceipt notifySmsDeliveryReceipt1) ;
}
