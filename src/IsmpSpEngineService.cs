/*
 * Declares the SOAP contract for three engine notifications as abstract ASP.NET web methods,
 * together with the request and response classes that XmlSerializer maps to and from the message
 * body. A subclass supplies the behaviour by overriding each method. ASP.NET turns the single body
 * element into the parameter object and writes the returned object as the named return element.
 * Request types sit in a req namespace and response types in an rsp namespace, while the body
 * elements use the service namespace. Every request and both response types carry streamingNo, so
 * a handler can copy it into its reply.
 */
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[System.Web.Services.WebServiceBindingAttribute(Name="IsmpSpEngineSoapBinding", Namespace="http://sp.ismp.chinatelecom.com")]
public abstract partial class IsmpSpEngineService : System.Web.Services.WebService {
    
    /// <summary>
    /// Literal use with Bare style makes the parameter element the whole body content, with no
    /// wrapper element named after the method.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [System.Web.Services.WebMethodAttribute()]
    [return: System.Xml.Serialization.XmlElementAttribute("orderRelationUpdateNotifyReturn", Namespace="http://sp.ismp.chinatelecom.com")]
    public abstract Response orderRelationUpdateNotify([System.Xml.Serialization.XmlElementAttribute(Namespace="http://sp.ismp.chinatelecom.com")] OrderRelationUpdateNotifyReq orderRelationUpdateNotifyReq) ;

    /// <summary>
    /// This parameter's XmlElement gives no name, so the element name is taken from the parameter
    /// name: the body must hold serviceConsumeNotifyReqPara, not serviceConsumeNotifyReq.
    /// </summary>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [System.Web.Services.WebMethodAttribute()]
    [return: System.Xml.Serialization.XmlElementAttribute("serviceConsumeNotifyReturn", Namespace="http://sp.ismp.chinatelecom.com")]
    public abstract Response serviceConsumeNotify([System.Xml.Serialization.XmlElementAttribute(Namespace="http://sp.ismp.chinatelecom.com")] ServiceConsumeNotifyReq serviceConsumeNotifyReqPara) ;
    
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
    [System.Web.Services.WebMethodAttribute()]
    [return: System.Xml.Serialization.XmlElementAttribute("notifyManagementInfoReturn", Namespace="http://sp.ismp.chinatelecom.com")]
    public abstract NotifyManagementInfoRsp notifyManagementInfo([System.Xml.Serialization.XmlElementAttribute(Namespace="http://sp.ismp.chinatelecom.com")] NotifyManagementInfoReq notifyManagementInfoReq) ;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://req.sp.ismp.chinatelecom.com")]
public partial class OrderRelationUpdateNotifyReq {
    
    /// <summary>
    /// Non-nullable int, so when the element is absent from the request it deserializes as 0.
    /// </summary>
    public int OPType;
    
    /// <summary>
    /// IsNullable=true makes a null string serialize as an element marked xsi:nil="true" instead of
    /// being left out.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string packageID;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string productID;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string streamingNo;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string userID;
    
    /// <summary>
    /// An int like OPType, so a missing element reads as 0.
    /// </summary>
    public int userIDType;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rsp.sp.ismp.chinatelecom.com")]
public partial class NotifyManagementInfoRsp {
    
    /// <summary>
    /// Plain int, always written, including when it is 0.
    /// </summary>
    public int resultCode;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string streamingNo;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://req.sp.ismp.chinatelecom.com")]
public partial class NotifyManagementInfoReq {
    
    /// <summary>
    /// Nullable string, so a null ID serializes as an explicit nil element.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string ID;
    
    public int IDType;
    
    public int status;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string streamingNo;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://req.sp.ismp.chinatelecom.com")]
public partial class ServiceConsumeNotifyReq {
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string featureStr;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string linkID;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string productID;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string streamingNo;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string userID;
    
    public int userIDType;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://rsp.sp.ismp.chinatelecom.com")]
public partial class Response {
    
    public int resultCode;
    
    [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
    public string streamingNo;
}
