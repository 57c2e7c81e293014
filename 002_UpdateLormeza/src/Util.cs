using System;

namespace UpdateLormeza
{
    static class Util
    {
        /// <summary>
        /// Waits MS milliseconds while pumping the message queue, so the window keeps repainting.
        /// </summary>
        public static DateTime Delay(int MS)
        {
            DateTime AfterWards = DateTime.Now.AddMilliseconds(MS);
            while (AfterWards >= DateTime.Now)
            {
                System.Windows.Forms.Application.DoEvents();
            }
            return DateTime.Now;
        }
    }
}
