/*
 * Plain data holders with no behavior: a sync timestamp plus an array of message items, each
 * carrying creator, target, priority, change time and text fields.
 */
using System;

namespace MobileClient.Core.Services
{
	public class MessagesInfo
	{
		public DateTime LastSyncDate { get; set; }

		public MessageItem[] Messages { get; set; }
	}

	public class MessageItem
	{
		public string CreatorID { get; set; }

		public string TargetID { get; set; }

		public string EntityTypeID { get; set; }

		public int Priority { get; set; }

		public DateTime Changed { get; set; }

		public string Type { get; set; }

		public string Message { get; set; }

		public string Caption { get; set; }

		public string Notes { get; set; }

		public string Definitions { get; set; }

		public string Parameters { get; set; }
	}
}
