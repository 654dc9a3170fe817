/*
 * Downloads a URL's body as UTF-8 text, optionally sending credentials; the shorter overloads
 * forward to the four-argument version with null credentials or no line breaks.
 */
namespace BelvaTra {
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    
    public class MyWebRequest {
        public static string GetUrlResponse(string url, string username, string password, bool bReturnLinefeed) {
            string text = null;
            try {
                WebRequest webRequest = WebRequest.Create(url);
                // Credentials are attached when either value is non-null; both null sends an
                // anonymous request.
                if (username!=null || password!=null) {
                    webRequest.PreAuthenticate = true;
                    webRequest.Credentials = new NetworkCredential(username, password);
                }
                // Disposed when the block ends, also when reading the body throws.
                using WebResponse webResponse = webRequest.GetResponse();
                StreamReader streamReader = new StreamReader(webResponse.GetResponseStream(), Encoding.GetEncoding("utf-8"));
                StringBuilder stringBuilder = new StringBuilder();
                string line;
                while ((line = streamReader.ReadLine()) != null) {
                    stringBuilder.Append(line);
                    // ReadLine strips line terminators, so without the flag "a\nb" becomes "ab";
                    // with it the result is "a\r\nb\r\n", including a trailing break.
                    if (bReturnLinefeed) {
                        stringBuilder.Append("\r\n");
                    }
                }

                text = stringBuilder.ToString();
            }
            catch (Exception ex) {
                // Callers receive a plain Exception carrying only the original message, not the
                // original exception type.
                throw new Exception(ex.Message);
            }

            return text;
        }

        public static string GetUrlResponse(string url, string username, string password) {
            return MyWebRequest.GetUrlResponse(url, username, password, false);
        }
        
        public static string GetUrlResponse(string url) {
            return MyWebRequest.GetUrlResponse(url, null, null, false);
        }

        public static string GetUrlResponse(string url, bool bReturnLinefeed) {
            return MyWebRequest.GetUrlResponse(url, null, null, bReturnLinefeed);
        }
    }
}
