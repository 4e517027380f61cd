/*
 * Holds the quality-test result for one order detail line. It covers report status and upload
 * time, standard, type, codes, the pass flag, the report link, and the tested item's code, name
 * and description. Each field is a raw string behind a pass-through property, so no status value,
 * flag or URL is checked here.
 */
using System;
using teltero.Parsers;
using Newtonsoft.Json;

/**
 * 订单质检结果服务返回对象
 */

namespace teltero.Models.CustomFwsModel
{
	public class ReportGetOrderDetailRes
	{
		
		/// <summary>
		/// The expiry is a string with no date format enforced here.
		/// </summary>
		private String QtExpiry;
		public String qtExpiry
		{
			get{return QtExpiry;}
			set{QtExpiry = value;}
		}

		private String QtReportStatus;
		public String qtReportStatus
		{
			get{return QtReportStatus;}
			set{QtReportStatus = value;}
		}

		private String ItemName;
		public String itemName
		{
			get{return ItemName;}
			set{ItemName = value;}
		}

		private String Memo;
		public String memo
		{
			get{return Memo;}
			set{Memo = value;}
		}

		private String QtStandard;
		public String qtStandard
		{
			get{return QtStandard;}
			set{QtStandard = value;}
		}

		/// <summary>
		/// The report link is stored unvalidated. Treat it as text until it has been checked as a
		/// URI.
		/// </summary>
		private String QtURL;
		public String qtURL
		{
			get{return QtURL;}
			set{QtURL = value;}
		}

		private String QtCode;
		public String qtCode
		{
			get{return QtCode;}
			set{QtCode = value;}
		}

		/// <summary>
		/// The pass flag is text, not a bool. Compare it against the exact strings the service uses
		/// rather than casting it.
		/// </summary>
		private String IsPass;
		public String isPass
		{
			get{return IsPass;}
			set{IsPass = value;}
		}

		private String QtOrderStatus;
		public String qtOrderStatus
		{
			get{return QtOrderStatus;}
			set{QtOrderStatus = value;}
		}

		private String OrderDetailId;
		public String orderDetailId
		{
			get{return OrderDetailId;}
			set{OrderDetailId = value;}
		}

		private String QtOrderCode;
		public String qtOrderCode
		{
			get{return QtOrderCode;}
			set{QtOrderCode = value;}
		}

		private String QtType;
		public String qtType
		{
			get{return QtType;}
			set{QtType = value;}
		}

		private String ItemDesc;
		public String itemDesc
		{
			get{return ItemDesc;}
			set{ItemDesc = value;}
		}

		private String QtReportUploadTime;
		public String qtReportUploadTime
		{
			get{return QtReportUploadTime;}
			set{QtReportUploadTime = value;}
		}

		private String Described;
		public String described
		{
			get{return Described;}
			set{Described = value;}
		}

		private String ItemCode;
		public String itemCode
		{
			get{return ItemCode;}
			set{ItemCode = value;}
		}
	}
}
