/*
 * Decides at startup whether the application may run. If a ping to a host named in StringTable
 * fails, it allows the run. Otherwise it sends a request whose body holds the machine name and
 * three table strings, reads the reply as a date and refuses once the current time is past it.
 * CheckxApp drives this sequence; IsOnline, Upit and Odgovor do the ping, the request and the
 * reply reading.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Text;
#pragma warning disable 1591

namespace Altetro
{
    /// <summary>
    /// Verify if application can run and verifies internet connection
    /// </summary>
    public class Web
    {

        /// <summary>
        /// These are read from StringTable when Web is first used and are appended to the request
        /// body in this order.
        /// </summary>
        private static string requestPart1 = StringTable.Text24();
        private static string requestPart2 = StringTable.Text61();
        private static string requestPart3 = StringTable.Text62();
        /// <summary>
        /// Check if program can run by internet connection and by expiry date
        /// </summary>
        public static bool CheckxApp()
        {
            //Provjera interneta
            if (!IsOnline())
            {
                // Without a successful ping, the date check is skipped and the run is allowed.
                return true;
            }

            string s1 = StringTable.Text53();
            // The body is built from Text54, then the computer name, requestPart1 and
            // requestPart2, each followed by the Text55 separator, and ends with requestPart3.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(StringTable.Text54());
            sb.Append(SystemInformation.ComputerName + StringTable.Text55());
            sb.Append(requestPart1 + StringTable.Text55());
            sb.Append(requestPart2 + StringTable.Text55());
            sb.Append(requestPart3);

            Encoding uniEncoding = Encoding.GetEncoding(StringTable.Text56());
            Encoding utf8Encoding = Encoding.UTF8;
            byte[] utf8Bytes = utf8Encoding.GetBytes(sb.ToString());
            // The round trip through the encoding named by Text56 replaces any character that
            // encoding cannot represent. Upit then encodes the result again as UTF-8.
            byte[] uniBytes = Encoding.Convert(utf8Encoding, uniEncoding, utf8Bytes);
            string s2 = uniEncoding.GetString(uniBytes);

            string expireDate = StringTable.Text39();
            // Any exception from sending or reading is swallowed, and expireDate keeps its initial
            // table value.
            try { expireDate = Odgovor(Upit(s1 + StringTable.Text57(), s2)).Trim(); }
            catch { }


            // Parsed with the current culture; a time later than the returned date makes Main exit
            // without opening the form.
            if (DateTime.Now > Convert.ToDateTime(expireDate))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Check internet connection
        /// </summary>
        public static bool IsOnline()
        {
            try
            {
                System.Net.NetworkInformation.Ping ping = new System.Net.NetworkInformation.Ping();
                System.Net.NetworkInformation.PingReply pr = ping.Send(StringTable.Text58());
                // An ICMP error reply still proves the network is reachable, so it counts as
                // online too.
                if (pr.Status == System.Net.NetworkInformation.IPStatus.Success || pr.Status == System.Net.NetworkInformation.IPStatus.IcmpError)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public static WebRequest Upit(string URL, string textUpit)
        {
            byte[] bufferUpit = new System.Text.UTF8Encoding().GetBytes(textUpit);
            WebRequest request = WebRequest.Create(URL);
            request.Method = StringTable.Text59();
            request.ContentType = StringTable.Text60();
            request.ContentLength = bufferUpit.Length;
            // Writing the body sends it, and ContentLength must match the byte count written.
            System.IO.Stream requestData = request.GetRequestStream();
            requestData.Write(bufferUpit, 0, bufferUpit.Length);
            requestData.Close();
            return request;
        }
        public static string Odgovor(WebRequest request)
        {
            WebResponse response = request.GetResponse();
            System.IO.Stream responseData = response.GetResponseStream();
            StreamReader sReader = new StreamReader(responseData);
            String tekstOdgovor = sReader.ReadToEnd();
            sReader.Close();
            responseData.Close();
            response.Close();
            return tekstOdgovor;
        }

    }
}
