namespace CalSync
{
    using System;
    using System.Windows.Forms;

    public static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features like the
        /// clipboard and drag-and-drop.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            // Sets a flag that specifies whether to use GDI+ TextRenderer or GDI for text rendering, when drawing controls that support GDI+ rendering.
            // True = GDI+ False = GDI
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
