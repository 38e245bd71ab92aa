/*
 * Defines a Windows Forms window that only sets its title bar text.
 */
using System.Windows.Forms;


namespace Install
{
    /// <summary>
    /// WV-ASM200のセットアップ画面
    /// </summary>
    class Form1 : Form
    {
        public Form1()
        {
            Text = "WV-ASM200 Setup Wizard";
        }
    }
}
