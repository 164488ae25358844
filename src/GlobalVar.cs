using System;

namespace MyPAPServer
{
    /// <summary>
    /// The templates' last write times, as getinformation records them and testfile compares them.
    /// </summary>
    public static class GlobalVar
    {
        public static DateTime app;
        public static DateTime php;
        public static DateTime mys;
        public static DateTime domain;
    }
}
