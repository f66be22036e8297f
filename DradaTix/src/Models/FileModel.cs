/*
 * Carries metadata for one file record; every property is a plain auto-property whose DataMember
 * name matches the property name, so serialized keys and property names are the same.
 */
using System;
using System.Runtime.Serialization;

namespace DradaTix.Models
{
	[Serializable]
	public class FileModel
	{
		[DataMember(Name = "file_id")]
		public int file_id
		{
			get;
			set;
		}

		[DataMember(Name = "file_name")]
		public string file_name
		{
			get;
			set;
		}

		[DataMember(Name = "file_path")]
		public string file_path
		{
			get;
			set;
		}

		[DataMember(Name = "file_type")]
		public string file_type
		{
			get;
			set;
		}

		[DataMember(Name = "file_desc")]
		public string file_desc
		{
			get;
			set;
		}

		[DataMember(Name = "file_uptime")]
		public long file_uptime
		{
			get;
			set;
		}

		[DataMember(Name = "user_id")]
		public int user_id
		{
			get;
			set;
		}

		[DataMember(Name = "fp_md5")]
		public int fp_md5
		{
			get;
			set;
		}
	}

}
