using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace elaws
{
    public partial class basic_setting : Form
    {
        public string CommonAD = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);

        public basic_setting()
        {
            InitializeComponent();
        }

        private void basic_setting_Load(object sender, EventArgs e)
        {
            // 現在の保存場所は、Form1_Loadと同じdatafolder.iniの1行目から読む。
            if (File.Exists(CommonAD + "\\chourisetting\\datafolder.ini"))
            {
                StreamReader sr = new StreamReader(CommonAD + "\\chourisetting\\datafolder.ini", Encoding.GetEncoding("utf-8"));
                textBox1.Text = sr.ReadLine();
                sr.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                textBox2.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // 新しい保存場所が選ばれていないときは、datafolder.iniを書き換えない。
            if (textBox2.Text == "")
            {
                MessageBox.Show("新しい保存場所を選択してください。");
                return;
            }

            Directory.CreateDirectory(CommonAD + "\\chourisetting");
            StreamWriter sw = new StreamWriter(CommonAD + "\\chourisetting\\datafolder.ini", false, Encoding.GetEncoding("utf-8"));
            sw.WriteLine(textBox2.Text);
            sw.Close();
            MessageBox.Show("新しい保存場所は、次回の起動から使用されます。");
            Close();
        }
    }
}
