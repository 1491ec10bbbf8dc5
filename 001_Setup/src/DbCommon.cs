/*
 * Backslash-escapes the LIKE wildcards _ and %; the query must declare ESCAPE '\' for them to
 * match literally.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Setup
{
	public class DbCommon
	{

		/// <summary>
		/// LIKEに書く条件文の、_と%表現をエスケープする
		/// </summary>
		public static string EscapeCommand(string value)
		{
			string ret = value.Replace("_", "\\_");
			ret = ret.Replace("%", "\\%");

			return ret;
		}
	}
}
