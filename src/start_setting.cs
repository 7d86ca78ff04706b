using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace elaws
{
    public partial class start_setting : Form
    {
        public string CommonAD = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        public start_setting()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox1.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // 保存場所が選ばれていないときは、datafolder.iniを作らずに選択を促す。
            if (textBox1.Text == "")
            {
                MessageBox.Show("データの保存場所を選択してください。");
                return;
            }

            // Form1_Loadは、datafolder.iniの1行目を保存場所として読み込む。
            Directory.CreateDirectory(CommonAD + "\\chourisetting");
            StreamWriter sw = new StreamWriter(CommonAD + "\\chourisetting\\datafolder.ini", false, Encoding.GetEncoding("utf-8"));
            sw.WriteLine(textBox1.Text);
            sw.Close();
            Close();
        }
    }
}
