using System;
using System.Collections.Generic;
using Syncfusion.Windows.Forms.Tools;
using System.Windows.Forms;
using Mpfr;

namespace gmpcalc
{
    /// <summary>
    /// Hand-off between worker callbacks and the UI timer, plus cancelled tab handles.
    /// </summary>
    static class Globals
    {
        public static Type Mpfrtype;
        public static string answer;
        public static DateTime endtime;
        public static TabPageAdv tabupd;
        /// <summary>
        /// Guards tabupd, answer and endtime, which are handed on together.
        /// </summary>
        public static readonly object updlock = new object();
        public static List<int> cancelled = new List<int>();
    }
}
