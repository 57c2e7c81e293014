/*
 * Talks to a remote report service over HTTP. Each method sends a code and a parameter string in
 * the query of a POST to a JSP page under Furl. request_Ins sends an empty body, shows the
 * server's reply in a message box and returns a bool for success. request_select sends an object
 * as JSON, turns the JSON reply into a DataTable and returns null on failure.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;


namespace lormeza
{
    class dbconn_sql
    {
        #region private
        /// <summary>
        /// Base address shared by both requests. Because it is public and static, changing it
        /// redirects every later call.
        /// </summary>
        public static string Furl = "http://report-service.example/app/";
        #endregion

        #region 생성자
        public dbconn_sql(string ConnStr_)
        {
            setdbconn();
        }
        #endregion

        #region 함수
        public void setdbconn()
        {
        }

        public bool request_Ins(string code, string RR4_)
        {
            bool Result = false;
            try
            {
                // Null arguments become empty strings. Escaping stops characters such as & or =
                // inside a value from splitting the query.
                var request = (HttpWebRequest)WebRequest.Create(Furl + "RSHOPBUILDER_SP_INSERT.jsp?" + "code=" + Uri.EscapeDataString(code ?? "") + "&paramw=" + Uri.EscapeDataString(RR4_ ?? ""));
                request.ContentType = "application/json";
                request.Method = "POST";
                // Opening and closing the writer without writing sends the POST with an empty
                // body.
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))//리퀘스트처리
                {
                }
                using (var streamReader = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream()))//response후 출력
                {
                    var result = streamReader.ReadToEnd();
                    string sResult = result.Trim();
                    // Blocks the calling thread until the user dismisses the box.
                    MessageBox.Show(sResult);
                    Console.WriteLine(result.ToString());
                }
                Result = true;
            }
            catch (Exception E)
            {
                // Any failure gives false, including an HTTP error status, which GetResponse
                // raises as a WebException.
                Result = false;
            }


            return Result;
        }
        #endregion

        public DataTable request_select(string code_, string paramw_, Object object_)
        {
            DataTable Result = null;

            try
            {
                var request = (HttpWebRequest)WebRequest.Create(Furl + "RSHOPBUILDER_SP_SELECTE.jsp?" + "code=" + Uri.EscapeDataString(code_ ?? "") + "&paramw=" + Uri.EscapeDataString(paramw_ ?? ""));
                request.ContentType = "application/json";
                request.Method = "POST";
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    string json = JsonConvert.SerializeObject(object_);
                    streamWriter.Write(json);
                }

                HttpWebResponse httpWebResponse = (HttpWebResponse)request.GetResponse();

                using (StreamReader sr = new StreamReader(httpWebResponse.GetResponseStream()))
                {
                    // Read the entire response stream
                    string response = sr.ReadToEnd();
                    Console.WriteLine(response.ToString());
                    // Json.NET builds the table from a JSON array of objects, one row per object,
                    // with columns taken from the property names.
                    Result = JsonConvert.DeserializeObject<DataTable>(response);
                }
                httpWebResponse.Close();

            }
            catch (WebException e)
            {
                Console.WriteLine("A WebException has been caught.");
                Console.WriteLine(e.ToString());
                WebExceptionStatus status = e.Status;
                // For an HTTP error the status code and its name are logged, as in "404 -
                // NotFound". Result stays null, since it is set only after a successful parse.
                if (status == WebExceptionStatus.ProtocolError)
                {
                    Console.Write("The server returned protocol error ");
                    HttpWebResponse httpResponse = (HttpWebResponse)e.Response;
                    Console.WriteLine((int)httpResponse.StatusCode + " - "
                       + httpResponse.StatusCode);
                }
            }
            catch (Exception E)
            {
                Result = null;
            }
            return Result;
        }

    }
}
