/*
 * Looks up help text stored as key=value lines, downloaded from a help server when a Help is
 * constructed and cached in helpdata. fileread_server_tag and fileread scan that text and return
 * the trimmed value of the last line containing the given string. fileread first replaces the
 * cache with a local copy when that file exists, while filereadpdf opens a bundled PDF in a modal
 * viewer, passing the search text along.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using lormeza;
using DevExpress.UserSkins;
using DevExpress.Skins;
using DevExpress.LookAndFeel;


namespace lormeza
{
    class Help
    {
       
        string helpdata = "" ;
        List<string> helpdatas = new List<string>();
     
        string GV_UPGRADE_URL = "https://helpfiles.example/ixderia/";
        string File0 = "help.txt";

        public Help()
        {

            fileread_server("");


        }
        public string fileread(string str)
        {
          
            string returnstr = "";

            string File0 = @"C:\ixderia\BinA\help.txt";
            if (System.IO.File.Exists(File0))
            {
                helpdata = Util.read_txt(File0);

            }

           
           
           

                // Lines are split on '\n' only, so the Trim below also strips a trailing '\r'; a
                // later matching line overwrites an earlier one, and an empty str matches every
                // line.
                foreach (string ss in helpdata.Split('\n'))
                {
                    if (ss.Contains(str))
                    {
                        // Only the text between the first and second '=' is kept: "title=a=b"
                        // yields "a".
                        returnstr = ss.Split('=')[1].Trim();

                    }
                }
            
         

            return returnstr;
        }

        public string fileread_server(string str)
        {
           
            string returnstr = "" ; 

            try
            {

                System.Net.ServicePointManager.Expect100Continue = true;
                // TLS 1.2 is set process-wide before the download.
                System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;



            
                    using (WebClient wc = new WebClient())
                    {
                        using (var sr = new System.IO.StreamReader(wc.OpenRead(GV_UPGRADE_URL + File0)))
                        {
                            helpdata = sr.ReadToEnd();
                            // Text without any '=' is treated as unusable and an empty string is
                            // returned, though helpdata already holds that text.
                            if (!helpdata.Contains("="))
                            {
                                return returnstr;
                            }
                        }
                    }
            

               
            }
            catch (Exception ex)
            {
                // A failed download is shown to the user, helpdata keeps its earlier value, and
                // the return below passes that value back.
                System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
            }




            return helpdata;

        }

        public string fileread_server_tag(string str)
        {
            // "1" comes back when no line matches; a matched line without '=' throws into the
            // empty catch, leaving the last value found.
            string returnstr = "1";
            try
            {

           

                foreach (string ss in helpdata.Split('\n'))
                {
                    if (ss.Contains(str))
                    {
                        returnstr = ss.Split('=')[1].Trim();

                    }
                }
            



            }
            catch (Exception ex)
            {
            
              
            }




            return returnstr;

        }

        public static void filereadpdf(string str)
        {

            string File0 = FSMain.ExePath + "\\BinA\\sasacpmhelp.pdf";
            if ((System.IO.File.Exists(File0)))
            {
                using (FormPDF frmdetail = new FormPDF())
                {
                    frmdetail.path = File0;

                    frmdetail.findtext =Util.ReplacePDF(str);

                    frmdetail.StartPosition = FormStartPosition.CenterParent;
                    DialogResult res = frmdetail.ShowDialog();

                }
            }
            

        }


       
    }
}
