using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace elaws
{
    public partial class law_list : Form
    {
        Form1 form1;
        string keyword = "";

        public law_list(Form1 form)
        {
            InitializeComponent();
            form1 = form;
        }

        private void law_list_Load(object sender, EventArgs e)
        {
            // radio.ini（Form1_Loadが作る）のキーワードごとにラジオボタンを置き、「全て」で絞込みを解除する。
            string[] keywords = new string[0];
            if (File.Exists(form1.CommonAD + "\\chourisetting\\radio.ini"))
            {
                StreamReader sr = new StreamReader(form1.CommonAD + "\\chourisetting\\radio.ini", Encoding.GetEncoding("utf-8"));
                keywords = sr.ReadToEnd().Trim().Split(',');
                sr.Close();
            }

            radioButton1.Tag = "";
            radioButton1.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
            foreach (string word in keywords)
            {
                RadioButton radio = new RadioButton();
                radio.AutoSize = true;
                radio.Text = word;
                radio.Tag = word;
                radio.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
                flowLayoutPanel1.Controls.Add(radio);
            }
            Hourei_list();
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            if (radio.Checked)
            {
                keyword = radio.Tag.ToString();
                Hourei_list();
            }
        }

        /// <summary>
        /// 保存済みの法令（libraryfolderの*.html）のうち、名前に選択中のキーワードを含むものを一覧にする。
        /// </summary>
        void Hourei_list()
        {
            listBox1.Items.Clear();
            foreach (string file in Directory.GetFiles(Form1.libraryfolder, "*.html"))
            {
                string name = Path.GetFileNameWithoutExtension(file);
                if (name.Contains(keyword))
                {
                    listBox1.Items.Add(name);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // 何も選ばれていないときは何もしない。
            if (listBox1.SelectedItem == null)
            {
                return;
            }
            form1.Open_law(Form1.libraryfolder + "\\" + listBox1.SelectedItem.ToString() + ".html");
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
