/*
 * Keeps the program's settings as static properties, each backed by one private static field, so
 * every part of the program reads and writes one shared copy with no instance needed. Setters
 * store values as given, with no range checks. Of these values, the shown code reads only cbType,
 * in ccfenge.imgfenge, which uses it to decide how the two grid numbers passed to it are
 * understood.
 */
using System;
using System.Windows.Forms;

namespace cc
{
    [Serializable]
    public class ccDefault
    {
        /// <summary>
        /// When this is 1, ccfenge.imgfenge treats its two counts as tile width and height in
        /// pixels. Any other value treats them as the number of columns and rows.
        /// </summary>
        private static int _cbType;
        private static int _nudWidth;
        private static int _nudHeight;
        private static string _imgSavePath;
        private static bool _cbIsDefault;
        private static int _nudThreads;
        private static int _nudThreadSleep;
        private static string _rtbHtmlTems;
        private static int _nudListHeight;
        private static string _btnColor1;
        private static string _btnColor2;
        private static bool _cbIsMax;
        private static string _dir;
        public static int cbType
        {
            get { return _cbType; }
            set { _cbType = value; }
        }
        public static int nudWidth
        {
            get { return _nudWidth; }
            set { _nudWidth = value; }
        }

        public static int nudHeight
        {
            get { return _nudHeight; }
            set { _nudHeight = value; }
        }

        public static string imgSavePath
        {
            get { return _imgSavePath; }
            set { _imgSavePath = value; }
        }

        public static bool cbIsDefault
        {
            get { return _cbIsDefault; }
            set { _cbIsDefault = value; }
        }

        public static int nudThreads
        {
            get { return _nudThreads; }
            set { _nudThreads = value; }
        }

        public static int nudThreadSleep
        {
            get { return _nudThreadSleep; }
            set { _nudThreadSleep = value; }
        }

        public static string rtbHtmlTems
        {
            get { return _rtbHtmlTems; }
            set { _rtbHtmlTems = value; }
        }

        public static int nudListHeight
        {
            get { return _nudListHeight; }
            set { _nudListHeight = value; }
        }
        
        public static bool cbIsMax
        {
            get { return _cbIsMax; }
            set { _cbIsMax = value; }
        }

        public static string dir
        {
            get { return _dir; }
            set { _dir = value; }
        }

        public static string btnColor1
        {
            get { return _btnColor1; }
            set { _btnColor1 = value; }
        }

        public static string btnColor2
        {
            get { return _btnColor2; }
            set { _btnColor2 = value; }
        }
    }
}
