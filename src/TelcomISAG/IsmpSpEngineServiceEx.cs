/*
 * Concrete web service for the three engine notifications declared by IsmpSpEngineService. Each
 * override writes the operation name and a few request fields at Debug level to the log4net logger
 * "Test". It then builds a new response that copies the request's streamingNo and sets resultCode
 * to 0. Nothing from a request is stored or kept between calls.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using log4net;

namespace TelcomISAG
{
	/// <summary>
	/// IsmpSpEngineServiceEx 的摘要说明。
	/// </summary>
	[WebService(Namespace="http://sp.ismp.chinatelecom.com")]
	public class IsmpSpEngineServiceEx:IsmpSpEngineService
	{
		/// <summary>
		/// Stays null because InitializeComponent adds nothing, so Dispose skips disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
  
		public IsmpSpEngineServiceEx()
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
			// The null check lets Dispose run with no container.
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);		
		}

		[WebMethod]
		[SoapDocumentMethod("", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: XmlElement("orderRelationUpdateNotifyReturn", Namespace="http://sp.ismp.chinatelecom.com")]
		public override Response orderRelationUpdateNotify([XmlElement(Namespace="http://sp.ismp.chinatelecom.com")] OrderRelationUpdateNotifyReq orderRelationUpdateNotifyReq)
		{
			// Looking up the same name returns the same logger; what it writes depends on the
			// configuration loaded in Global.Application_Start.
			ILog log = LogManager.GetLogger("Test");
			log.Debug("orderRelationUpdateNotify");
			// The request is used without a null check, so a body without the parameter element
			// throws NullReferenceException here, and ASP.NET returns that as a SOAP fault.
			log.Debug("OPType is "+orderRelationUpdateNotifyReq.OPType.ToString());
			// Concatenating a null string gives just "userID is " rather than throwing.
			log.Debug("userID is "+orderRelationUpdateNotifyReq.userID);
			log.Debug("productID is "+orderRelationUpdateNotifyReq.productID);
			Response response = new Response();
			// Copying streamingNo lets the caller match this reply to its request; a nil
			// streamingNo is echoed back as nil.
			response.streamingNo = orderRelationUpdateNotifyReq.streamingNo;
			// Every call gets result code 0 whatever the request holds.
			response.resultCode = 0;
			return response;
		}

		[WebMethod]
		[SoapDocumentMethod("serviceConsumeNotify", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: XmlElement("serviceConsumeNotifyReturn", Namespace="http://sp.ismp.chinatelecom.com")]
		public override Response serviceConsumeNotify([XmlElement(Namespace="http://sp.ismp.chinatelecom.com")] ServiceConsumeNotifyReq serviceConsumeNotifyReqPara)
		{
			ILog log = LogManager.GetLogger("Test");
			log.Debug("serviceConsumeNotify");
			log.Debug("productID is "+serviceConsumeNotifyReqPara.productID);
			log.Debug("userID is "+serviceConsumeNotifyReqPara.userID);
			Response response = new Response();
			// Same echo-and-zero reply as orderRelationUpdateNotify.
			response.streamingNo = serviceConsumeNotifyReqPara.streamingNo;
			response.resultCode = 0;
			return response;
		}

		[WebMethod]
		[SoapDocumentMethod("notifyManagementInfo", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Bare)]
		[return: XmlElement("notifyManagementInfoReturn", Namespace="http://sp.ismp.chinatelecom.com")]
		public override NotifyManagementInfoRsp notifyManagementInfo([XmlElement(Namespace="http://sp.ismp.chinatelecom.com")] NotifyManagementInfoReq notifyManagementInfoReq)
		{
			ILog log = LogManager.GetLogger("Test");
			log.Debug("notifyManagementInfo");
			// status is an int, so a missing element logs as 0.
			log.Debug("status is "+notifyManagementInfoReq.status);
			log.Debug("ID is "+notifyManagementInfoReq.ID);
			NotifyManagementInfoRsp response = new NotifyManagementInfoRsp();
			// Response type differs from the other two methods, but it is filled the same way.
			response.streamingNo = notifyManagementInfoReq.streamingNo;
			response.resultCode = 0;
			return response;
		}
	}
}
