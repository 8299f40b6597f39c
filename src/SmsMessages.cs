/*
 * Defines the XmlSerializer types for two SMS notifications and their replies. One is an inbound
 * message report carrying the sender, the text and the registration it arrived under. The other is
 * a delivery receipt carrying an address and a DeliveryStatus. The wrapper and reply types use a
 * local namespace, and SmsMessage, DeliveryInformation and DeliveryStatus use the shared sms
 * schema namespace. The reply types have no members, so each one serializes as an empty element.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")]
public partial class notifySmsReceptionResponse {
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")]
public partial class notifySmsReception {
    
    /// <summary>
    /// No IsNullable here, so a null value is left out of the XML instead of being written as nil.
    /// </summary>
    public string registrationIdentifier;
    
    public SmsMessage message;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/v2_1")]
public partial class SmsMessage {
    
    /// <summary>
    /// Unqualified form writes these child elements with no namespace, even though the type itself
    /// has one.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public string message;
    
    /// <summary>
    /// anyURI only sets the schema type; the value stays a plain string and is not parsed as a Uri.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI")]
    public string senderAddress;
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI")]
    public string smsServiceActivationNumber;
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")]
public partial class notifySmsDeliveryReceiptResponse {
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")]
public partial class notifySmsDeliveryReceipt {
    
    public string correlator;
    
    public DeliveryInformation deliveryStatus;
}

/// <summary>
/// XmlSerializer matches enum text to member names exactly, so "DeliveredToTerminal" must arrive
/// with that spelling and case; text that matches no member makes deserialization throw.
/// </summary>
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/v2_1")]
public enum DeliveryStatus {
    
    DeliveredToNetwork,
    
    DeliveryUncertain,
    
    DeliveryImpossible,
    
    MessageWaiting,
    
    DeliveredToTerminal,
    
    DeliveryNotificationNotSupported,
    
    AuthPriceFailed,
}

[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/v2_1")]
public partial class DeliveryInformation {
    
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="anyURI")]
    public string address;
    
    /// <summary>
    /// Value type, so when the element is missing it takes the first member, DeliveredToNetwork.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public DeliveryStatus deliveryStatus;
}
