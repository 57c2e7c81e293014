/*
 * Shows, updates and closes one DevExpress wait form through static calls keyed by a caller id.
 * show stores the id in pgid and opens WaitForm1. The description, progress, maximum and close
 * calls act only when their id equals the stored one, so a caller cannot change or close a splash
 * opened under another id. close then resets pgid to an empty string.
 */
using System;
using DevExpress.XtraSplashScreen;


namespace lormeza
{
    /// <summary>
    /// Tracks one splash at a time by an id; an empty id becomes "alnono", so callers that pass
    /// nothing share it.
    /// </summary>
    class showPro
    {
        
        private static string pgid = "";
        public static  void show(string pgid_)
        {


            if (pgid_.Length < 1)
            {
                pgid_ = "alnono";
            }

            pgid = pgid_;

       

            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(null, typeof(WaitForm1), true, true, false);

        }

        public static void showDes(string pgid_, string desc)
        {

          

            // A null id makes the call do nothing.
            if (pgid_ != null && pgid_.Length < 1)
            {
                pgid_ = "alnono";
            }
            if (pgid_ == null)
            {
                return;
            }

            // After close, pgid is empty, and no id can match it because an empty id has already
            // become "alnono", so updates do nothing until the next show.
            if (pgid_.Equals(pgid) == true)
            {
                SplashScreenManager.Default.SendCommand(WaitForm1.SplashScreenCommand.SetDescription, desc);

            }
              
          

        }


        public static void showProgress(string pgid_, int pos)
        {
       

            if (pgid_ != null && pgid_.Length < 1)
            {
                pgid_ = "alnono";
            }
            if (pgid_ == null)
            {
                return;
            }

            if (pgid_.Equals(pgid) == true)
            {
                // The position is sent unchanged; how it relates to the maximum set by
                // showProgressMax is left to the wait form.
                SplashScreenManager.Default.SendCommand(WaitForm1.SplashScreenCommand.SetProgress, pos);


            }
               
        }


        public static void showProgressMax(string pgid_, int pos)
        {
       
            if (pgid_ != null && pgid_.Length < 1)
            {
                pgid_ = "alnono";
            }
            if (pgid_ == null)
            {
                return;
            }

            if (pgid_.Equals(pgid) == true)
            {
                SplashScreenManager.Default.SendCommand(WaitForm1.SplashScreenCommand.SetProgressMax, pos);

            }
              
        }



        public static void close(string pgid_)
        {


            if (pgid_ != null && pgid_.Length < 1)
            {
                pgid_ = "alnono";
            }

            if (pgid_ == null)
            {
                return;
            }

            if (pgid_.Equals(pgid) == true)
            {
                SplashScreenManager.CloseForm(false);
                pgid = "";
            }


          


        }

    }
}
