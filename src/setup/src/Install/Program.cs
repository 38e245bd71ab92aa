/*
 * Asks the user to confirm that the current setup data has been backed up before setup continues,
 * and opens Form1 as a modal dialog only when they answer OK. The prompt is in Japanese when the
 * OS culture's language part is "ja" and in English otherwise.
 */
using System;
using System.Management;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Globalization;


namespace Install
{
    class Program
    {
        /// <summary>
        /// WV-ASM200をセットアップ
        /// </summary>
        /// <param name="args"></param>
        static void Main(string[] args)
        {
            //OSのカルチャ名（ja-JP)から、先頭2文字
            string cultureName = CultureInfo.CurrentCulture.Name;
            // The language part is everything before the first hyphen, so "ja-JP" gives "ja"; a
            // name without a hyphen is used whole.
            int position = cultureName.IndexOf("-");
            string language = position >= 0 ? cultureName.Substring(0, position) : cultureName;
    
            DialogResult result;
            // The comparison is exact and case-sensitive, so any other language, such as "en",
            // gets the English prompt.
            if (language.Equals("ja"))
            {
                // Button2 makes Cancel the default, so pressing Enter quits setup instead of
                // skipping the backup check.
                result = MessageBox.Show("WV-ASM200をセットアップします。" + Environment.NewLine
                  + "設定のバックアップは行いましたか？" + Environment.NewLine
                  + "設定ソフトウェアを起動し、設定データセーブを実施してください。" + Environment.NewLine
                  + "（インストール完了後に、設定データロードしてください。）" + Environment.NewLine
                  + "※操作方法は、取扱説明書「設定編」を参照してください。" + Environment.NewLine
                  + "よろしいですか？", "WV-ASM200 Setup Wizard",
                  MessageBoxButtons.OKCancel,
                  MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button2);
          }
            else
            {
                result = MessageBox.Show("Welcome to WV-ASM200 Setup Wizard." + Environment.NewLine
                  + "Did you back up the setup data of current WV-ASM200?" + Environment.NewLine
                  + "To backup, run setup software and save the setup data." + Environment.NewLine
                  + "(And load the data after installing new software.)" + Environment.NewLine
                  + "*: Please refer to the Setup Instructions how to save/load the setup data." + Environment.NewLine
                  + "Click \"OK\" to continue, \"Cancel\" to quit.", "WV-ASM200 Setup Wizard",
                  MessageBoxButtons.OKCancel,
                  MessageBoxIcon.Question,
                  MessageBoxDefaultButton.Button2);
            }

            // Cancel or closing the box ends Main without starting setup.
            if (result == DialogResult.OK)
            {
                Form1 frm = new Form1();
                // ShowDialog blocks until Form1 closes, and then Main returns.
                frm.ShowDialog();
            }
        }
    }
}
