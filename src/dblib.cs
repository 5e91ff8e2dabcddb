namespace dblib
{
    // A request to mainfunc.rwOLAPLOG: Type "r", "w" or "d" on the layout of (LoginUserId, Sel).
    public class WcfOLAPLOG
    {
        public string Type { get; set; }
        public string LoginUserId { get; set; }
        public string Sel { get; set; }
        /// <summary>
        /// Read only when Type is "w"; "r" and "d" ignore Area and AreaIndex.
        /// </summary>
        public string Area { get; set; }
        public string AreaIndex { get; set; }
    }

    public class cSYS_PROCDAT
    {
        public string PROC_TEXT { get; set; }
    }
}
