/*
 * Builds a multipart/form-data POST body in memory and sends it over HTTP with a client
 * certificate loaded from "server.cer". Callers create it with a URL and timeout, add any number
 * of fields and files, then call commit for a UTF-8 text reply or downloadFile to save the reply
 * to disk. Both of those close the in-memory body, so the object serves a single request.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Net;
using System.Text;
using System.Security.Cryptography.X509Certificates;

namespace cyrenix
{
    public class SSLHelper
    {
	/// <summary>
	/// Separator that appears in the Content-Type header and in every part's boundary line.
	/// </summary>
	private const string boundary = "====IREJIRFC2045====";
	/// <summary>
	/// Field part with its own leading boundary line, so addField needs no separate beginBoundary
	/// write.
	/// </summary>
	private const string stringKeyHeader = "--" + boundary + "\r\nContent-Disposition: form-data; name=\"{0}\"\r\n\r\n{1}\r\n";
	/// <summary>
	/// File parts have no boundary of their own; addFile writes beginBoundary before this.
	/// </summary>
	private const string filePartHeader =
	    "Content-Disposition: form-data; name=\"{0}\"; filename=\"{1}\"\r\n" +
	     "Content-Type: application/octet-stream\r\n\r\n";

	private byte[] beginBoundary;
	private byte[] endBoundary;
	private byte[] wrapper;
        /// <summary>
        /// Whole request body, gathered before sending so its length can be set as ContentLength.
        /// </summary>
        private MemoryStream requestStream = new MemoryStream();
	private HttpWebRequest request = null;

        /// <summary>
        /// Appends one part of the form "--boundary", disposition with the path as filename, blank
        /// line, file bytes, CRLF.
        /// </summary>
        public void addFile(string key, string fpath)
	{
	    byte[] headerbytes = Encoding.UTF8.GetBytes(string.Format(filePartHeader, key, fpath));

	    // Every part needs an opening boundary, the first one included.
	    requestStream.Write(beginBoundary, 0, beginBoundary.Length);
	    requestStream.Write(headerbytes, 0, headerbytes.Length);

	    byte[] buffer = new byte[1024];

	    int bytesRead = 0;
	    FileStream fileStream = new FileStream(fpath, FileMode.Open, FileAccess.Read);
	    while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) != 0)
	    {
		requestStream.Write(buffer, 0, bytesRead);
	    }

	    fileStream.Close();
	    // CRLF ends the file data, so the next boundary starts on its own line.
	    requestStream.Write(wrapper, 0, wrapper.Length);
	}

        public void addField(string key, string value)
	{
	    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(string.Format(stringKeyHeader, key, value));
	    requestStream.Write(bytes, 0, bytes.Length);
	}

        /// <summary>
        /// Writes the closing "--boundary--" line, then sends the body; ContentLength has to be set
        /// before GetRequestStream.
        /// </summary>
        public string commit()
	{
	    requestStream.Write(endBoundary, 0, endBoundary.Length);
	    request.ContentLength = requestStream.Length;

	    Stream requestbody = request.GetRequestStream();
	    requestStream.Position = 0;
	    byte[] bodyBytes = new byte[requestStream.Length];
	    requestStream.Read(bodyBytes, 0, bodyBytes.Length);
	    requestStream.Close();

	    requestbody.Write(bodyBytes, 0, bodyBytes.Length);
	    requestbody.Close();

	    HttpWebResponse response = (HttpWebResponse)request.GetResponse();

	    string str;
	    using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
	    {
		str = sr.ReadToEnd();
	    }
	    response.Close();
	    request.Abort();

	    return str;
	}

	/// <summary>
	/// Sends the body as commit does but writes the reply bytes to fpath in 2048-byte chunks,
	/// replacing any existing file; any exception gives false.
	/// </summary>
	public bool downloadFile(string fpath)
	{
            bool flg = false;
	    HttpWebResponse response = null;
	    FileStream FS = null;
	    try
	    {
	    requestStream.Write(endBoundary, 0, endBoundary.Length);
	    request.ContentLength = requestStream.Length;

	    Stream requestbody = request.GetRequestStream();
	    requestStream.Position = 0;
	    byte[] bodyBytes = new byte[requestStream.Length];
	    requestStream.Read(bodyBytes, 0, bodyBytes.Length);
	    requestStream.Close();

	    requestbody.Write(bodyBytes, 0, bodyBytes.Length);
	    requestbody.Close();

	    response = (HttpWebResponse)request.GetResponse();
	    Stream resStream = response.GetResponseStream();

            FS = new FileStream(fpath, FileMode.Create);
            BinaryWriter BW = new BinaryWriter(FS);

            BinaryReader BR = new BinaryReader(resStream);
            byte[] Buff = new byte[2048];
            int Bufflen = 0;

            Bufflen = BR.Read(Buff, 0, 2048);
            while (Bufflen > 0)
            {
                BW.Write(Buff, 0, Bufflen);
                Bufflen = BR.Read(Buff, 0, 2048);
            }

            BW.Close();
            BR.Close();
	    response.Close();
	    request.Abort();
            flg = true;
	    }
	    catch
	    {
		flg = false;
		if (FS != null) FS.Close();
		if (response != null) response.Close();
	    }
	    return flg;
	}

        /// <summary>
        /// Gets the response without writing any body first, and reads it as UTF-8 text.
        /// </summary>
        public string recommit()
	{
	    HttpWebResponse response = (HttpWebResponse)request.GetResponse();

	    string str;
	    using (StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding("utf-8")))
	    {
		str = sr.ReadToEnd();
	    }
	    response.Close();
	    request.Abort();

	    return str;
	}

	public SSLHelper(string url, int timeout)
	{
	    request = (HttpWebRequest)WebRequest.Create(url);
	    // Attaches the certificate from the file "server.cer" in the working directory to the
	    // request.
	    request.ClientCertificates.Add(X509Certificate.CreateFromCertFile("server.cer"));
	    // This callback is process-wide in ServicePointManager, so it applies to all HTTPS
	    // requests in the program.
	    ServicePointManager.ServerCertificateValidationCallback = ValidateServerCertificate;

	    request.Method = "POST";
	    // HttpWebRequest.Timeout is in milliseconds.
	    request.Timeout = timeout;
	    request.ContentType = "multipart/form-data; boundary=" + boundary;

	    beginBoundary = System.Text.Encoding.UTF8.GetBytes("--" + boundary + "\r\n");
	    endBoundary = System.Text.Encoding.UTF8.GetBytes("--" + boundary + "--\r\n");
	    wrapper = System.Text.Encoding.UTF8.GetBytes("\r\n");
	    // No opening boundary here: addField and addFile each write the boundary line of their part.
	}

        private bool ValidateServerCertificate(
			object sender,
			X509Certificate certificate,
			X509Chain chain,
			System.Net.Security.SslPolicyErrors sslPolicyErrors)
	{
	    // A server certificate is accepted only when there are no SSL policy errors.
	    return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
	}
    }
}
