using System;
using System.Collections.Generic;

namespace Talnolio.Common
{
	/// <summary>
	/// MIME types of common document and media files.
	/// </summary>
	public static class MimeTypeHelper
	{
		/// <summary>
		/// File extension (without the dot, any case) to MIME type.
		/// </summary>
		public static readonly IDictionary<string, string> MimeTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "txt", "text/plain" },
			{ "csv", "text/csv" },
			{ "htm", "text/html" },
			{ "html", "text/html" },
			{ "xml", "text/xml" },
			{ "rtf", "application/rtf" },
			{ "pdf", "application/pdf" },
			{ "doc", "application/msword" },
			{ "docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" },
			{ "xls", "application/vnd.ms-excel" },
			{ "xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" },
			{ "ppt", "application/vnd.ms-powerpoint" },
			{ "pptx", "application/vnd.openxmlformats-officedocument.presentationml.presentation" },
			{ "odt", "application/vnd.oasis.opendocument.text" },
			{ "ods", "application/vnd.oasis.opendocument.spreadsheet" },
			{ "odp", "application/vnd.oasis.opendocument.presentation" },
			{ "msg", "application/vnd.ms-outlook" },
			{ "eml", "message/rfc822" },
			{ "vcf", "text/vcard" },
			{ "ics", "text/calendar" },
			{ "zip", "application/zip" },
			{ "json", "application/json" },
			{ "jpg", "image/jpeg" },
			{ "jpeg", "image/jpeg" },
			{ "png", "image/png" },
			{ "gif", "image/gif" },
			{ "bmp", "image/bmp" },
			{ "tif", "image/tiff" },
			{ "tiff", "image/tiff" },
			{ "svg", "image/svg+xml" },
			{ "mp3", "audio/mpeg" },
			{ "wav", "audio/wav" },
			{ "mp4", "video/mp4" },
			{ "mov", "video/quicktime" },
			{ "avi", "video/x-msvideo" },
		};
	}
}
