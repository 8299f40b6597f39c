/*
 * Two concrete SMS notification services built on SmsNotificationService. TelcomISAGService logs
 * each field of an inbound message report, checking the request, its message and the header for
 * null first. Its delivery-receipt method replies without reading the receipt.
 * TelcomISAGDeliveryReceipt does the reverse: it logs delivery receipts and answers message
 * reports unread. Both send back empty response objects, so a caller sees an empty reply element
 * and no status. All logging goes to the log4net logger "Test".
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using log4net;

namespace TelcomISAG
{
	/// <summary>
	/// TelcomISAGService 的摘要说明。
	/// </summary>
	[WebService(Namespace="http://www.chinatelecom.com.cn/wsdl/ctcc/sms/notification/v2_1/service")]
	public class TelcomISAGService : SmsNotificationService
	{
		/// <summary>
		/// Stays null, so the null check in Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public TelcomISAGService()
		{
			//CODEGEN: 该调用是 ASP.NET Web 服务设计器所必需的
			InitializeComponent();
		}
						
		private void InitializeComponent()
		{
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);		
		}

		[WebMethod]
		[SoapHeader("NotifySOAPHeaderValue")]
		[SoapDocumentMethod("", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: XmlElement("notifySmsReceptionResponse", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")]
		public override notifySmsReceptionResponse notifySmsReception([XmlElement("notifySmsReception", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")] notifySmsReception notifySmsReception1)
		{
			ILog log = LogManager.GetLogger("Test");
			log.Debug("notifySmsReception");
			// A Bare body that lacks the notifySmsReception element gives a null parameter, so
			// each level is checked before its fields are read.
			if(notifySmsReception1==null)
			{
				log.Debug("notifySmsReception1 is null");
			}
			else
			{
				log.Debug("notifySmsReception1 is not null");
				log.Debug("registrationIdentifier is "+notifySmsReception1.registrationIdentifier);
				// message can be absent on its own even when the wrapper is present.
				if(notifySmsReception1.message==null)
				{
					log.Debug("notifySmsReception1.message is null");
				}
				else
				{
					log.Debug("notifySmsReception1.message is not null");
					log.Debug("message is "+notifySmsReception1.message.message);
					// senderAddress is logged under the label "phone"; smsServiceActivationNumber
					// is not logged.
					log.Debug("phone is "+notifySmsReception1.message.senderAddress);
				}
			}
			// The field is null when the request carried no NotifySOAPHeader, so it is checked
			// before linkId and transactionId are read.
			if(NotifySOAPHeaderValue!=null)
			{
				log.Debug("NotifySOAPHeaderValue is not null");
				log.Debug("linkId is "+NotifySOAPHeaderValue.linkId);
				log.Debug("transactionId is "+NotifySOAPHeaderValue.transactionId);
			}
			else
			{
				log.Debug("NotifySOAPHeaderValue is null");
			}

			// A new empty reply is returned whatever was logged, including when the request or
			// header was null.
			return new notifySmsReceptionResponse();
		}

		[WebMethod]
		[SoapHeader("NotifySOAPHeaderValue")]
		[SoapDocumentMethod("notifySmsDeliveryReceipt", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: XmlElement("notifySmsDeliveryReceiptResponse", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")]
		public override notifySmsDeliveryReceiptResponse notifySmsDeliveryReceipt(notifySmsDeliveryReceipt notifySmsDeliveryReceipt1)
		{
			// The receipt is not read; the reply is the same empty element in every case.
			return new notifySmsDeliveryReceiptResponse();
		}
	}

	[WebService(Namespace="http://www.chinatelecom.com.cn/wsdl/ctcc/sms/notification/v2_1/service")]
	public class TelcomISAGDeliveryReceipt : SmsNotificationService
	{
		/// <summary>
		/// Like the other class, never assigned, so Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public TelcomISAGDeliveryReceipt()
		{
			//CODEGEN: 该调用是 ASP.NET Web 服务设计器所必需的
			InitializeComponent();
		}

		private void InitializeComponent()
		{
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);		
		}

		[WebMethod]
		[SoapHeader("NotifySOAPHeaderValue")]
		[SoapDocumentMethod("", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: XmlElement("notifySmsDeliveryReceiptResponse", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")]
		public override notifySmsDeliveryReceiptResponse notifySmsDeliveryReceipt([XmlElement("notifySmsDeliveryReceipt", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")] notifySmsDeliveryReceipt notifySmsDeliveryReceipt1)
		{
			// Logs to the same "Test" logger as the other handlers, so receipt and message entries
			// appear together.
			ILog log = LogManager.GetLogger("Test");
			log.Debug("notifySmsDeliveryReceipt");
			// Unlike notifySmsReception in the class above, there is no null check: a missing
			// parameter throws NullReferenceException here.
			log.Debug("correlator is "+notifySmsDeliveryReceipt1.correlator);
			// A missing deliveryStatus element leaves the field null and throws at this line; the
			// enum is logged by member name, for example "DeliveryImpossible".
			log.Debug("deliveryStatus is "+notifySmsDeliveryReceipt1.deliveryStatus.deliveryStatus);
			log.Debug("address is "+notifySmsDeliveryReceipt1.deliveryStatus.address);

			// The empty reply carries no outcome, so it is the same whatever status arrived.
			return new notifySmsDeliveryReceiptResponse();
		}

		[WebMethod]
		[SoapHeader("NotifySOAPHeaderValue")]
		[SoapDocumentMethod("notifySmsReception", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: XmlElement("notifySmsReceptionResponse", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")]
		public override notifySmsReceptionResponse notifySmsReception([XmlElement("notifySmsReception", Namespace="http://www.chinatelecom.com.cn/schema/ctcc/sms/notification/v2_1/local")] notifySmsReception notifySmsReception1)
		{
			// Message reports sent to this endpoint get an empty reply and are not logged.
			return new notifySmsReceptionResponse();
		}
	}
}
