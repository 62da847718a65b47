namespace NORLELIO.GPLX.JALTAVO.PM6.Printer
{
    class Printer
    {
        public Printer()
        {
        }
        /// <summary>
        /// Identifies one printer by model plus the slot and ID that every native command takes;
        /// the slot and ID pair is what the scan calls return through their ref parameters.
        /// </summary>
        public class PrintItem
        {
            /// <summary>
            /// Mã model máy in
            /// </summary>
            public string model;
            /// <summary>
            /// cổng kết nối của máy in
            /// </summary>
            public int piSlot;
            /// <summary>
            /// Số ID máy in
            /// </summary>
            public int piID;
        }
    }
}
