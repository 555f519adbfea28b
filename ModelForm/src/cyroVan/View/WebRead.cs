/*
 * Fetches a URL with the current user's default credentials and returns the whole body decoded
 * with Encoding.Default. Any exception, including a failed request, gives null, so callers must
 * check for it.
 */
using System;
using System.Text;

namespace cyroVan.View
{
	class WebRead
	{
		public static string getString(string url1)
		{
			try
			{
				System.Net.WebRequest wReq=System.Net.WebRequest.Create(url1);
				wReq.Credentials=System.Net.CredentialCache.DefaultCredentials;
				System.Net.HttpWebResponse wResp=(System.Net.HttpWebResponse)wReq.GetResponse();
				System.IO.Stream s1=wResp.GetResponseStream();
				System.IO.StreamReader sr=new System.IO.StreamReader(s1,System.Text.Encoding.Default);
				string str=sr.ReadToEnd();
				return str;
			}
			catch(Exception)
			{
				return null;
			}
		}
		
	}
}
