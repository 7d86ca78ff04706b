/*
 * Converts a law page shown in webBrowser1 into a local HTML file, then builds two tables of
 * contents from it and drives navigation, zoom, search and settings around that file. The color
 * button rewrites the page body line by line: it drops navigation and table-of-contents markup,
 * wraps brackets, quotes and dates in classed spans, and adds numeric anchor ids. It writes the
 * result to libraryfolder under houname. Mokuji then scans that file into Mokuji.txt in the temp
 * folder, and Mokuji1 turns those lines into treeView1 (nested) and treeView2 (flat articles). The
 * fields houname, houpass and data_version are shared by all of these steps. data_version must be
 * set before Mokuji runs, and Mokuji must finish before Mokuji1 reads its output.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;


namespace elaws
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The five html_ pieces and view_css are written in a fixed order as the head of every
        /// saved law file: doctype, meta tags, stylesheet link, compatibility meta, head close. The
        /// body follows, then html_footer1.
        /// </summary>
        string html_head1 = "<!DOCTYPE html><html lang=\"ja\"><head>";
        string html_head2 = "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\"><meta " +
            "http-equiv=\"Content-Script-Type\" content=\"text/JavaScript\" /><meta http-equiv" +
            "=\"Content-Style-Type\" content=\"text/css\" />";
        string html_head3 = "<meta http-equiv=\"X-UA-Compatible\" content=\"IE=edge\">";
        string html_head4 = "</head>";
        string html_footer1 = "</html>";
        /// <summary>
        /// A relative link, so it resolves against the saved file's own folder. That means the css
        /// subfolder of libraryfolder, which Form1_Load fills and the layout and download menus
        /// overwrite. Every saved law therefore follows whichever stylesheet is currently in place.
        /// </summary>
        string view_css = "<link id=\"style\" href=\"css/law_view.css\" rel=\"stylesheet\" type=\"text/css\">";
        /// <summary>
        /// Prefixed onto the href of every anchor whose class starts with inyoLink, so references
        /// in a saved file open the detail page on the law search site with the lawId the page
        /// already supplied.
        /// </summary>
        string inyoLink= "https://elaws.e-gov.go.jp/search/elawsSearch/elaws_search/lsg0500/detail?openerCode=1&lawId=";

        /// <summary>
        /// Path.GetTempPath returns a path that already ends with a separator. The joins below
        /// either add "\\" anyway or, as with misekolist.html, append the name directly.
        /// </summary>
        public string workfolder = Path.GetTempPath();
        /// <summary>
        /// Shared application-data folder. The chourisetting subfolder holds datafolder.ini (the
        /// data location) and radio.ini.
        /// </summary>
        public string CommonAD = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        /// <summary>
        /// Name of the current law. Colored pages set it from the page title plus effective date
        /// and last update, and opened files set it from their file name. It serves as the saved
        /// file name, the tree root text and part of the window title.
        /// </summary>
        public string houname="";
        /// <summary>
        /// First line of datafolder.ini. libraryfolder is built from it in Form1_Load.
        /// </summary>
        public string hozonfolder="";
        public string form_title = "条文調理師Jr. Ver0.0.22";
        /// <summary>
        /// Full path of the loaded law file. Jumps and tree selections navigate to this path plus
        /// "#" and an anchor id, so it must be set before either is used.
        /// </summary>
        string houpass="";
        /// <summary>
        /// Static so other forms can reach the library path without a Form1 reference. Set once in
        /// Form1_Load as hozonfolder plus the chouri-jr subfolder.
        /// </summary>
        public static string libraryfolder;
        bool regist = false;

        public string hou_add = "";

        /// <summary>
        /// Chooses how the open button behaves: 0 shows the file dialog, any other value shows the
        /// law_list form.
        /// </summary>
        int user_licence = 1;
        /// <summary>
        /// "1" for files written by the color button, the fifth header field for opened files, and
        /// "0" for files whose first line is the doctype. Mokuji and Mokuji1 use it to choose
        /// anchor prefixes: "fff"/"bbb" for "1", "f"/"b" otherwise.
        /// </summary>
        string data_version = "";
        public Form1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Startup sequence: licence cutoff check, data-folder setting (asking for it first if
        /// absent), default radio.ini, then the library and css folders with their stylesheets
        /// copied from the program folder. The steps run in this order because libraryfolder
        /// depends on hozonfolder read from the ini.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //使用期限の設定
            DateTime saisyu = new DateTime(2020, 12, 31, 23, 59, 59);
            DateTime kyo;
            kyo = DateTime.Today;
            // Today's date is compared with a fixed cutoff held in saisyu. Once it has passed, a
            // message is shown and Close is called.
            if (kyo > saisyu)
            {
                MessageBox.Show("使用期限（2020年12月31日）を過ぎているため起動できません。");

                Close();
            }

            // With no datafolder.ini, the start_setting form runs modally before the read below.
            // The read then relies on that form having produced the file; a missing or unreadable
            // file ends in the catch and closes the form.
            if (!File.Exists(CommonAD + "\\chourisetting\\datafolder.ini"))
            {
                Form start_form = new start_setting();
                start_form.ShowDialog();
            }
            try
            {
                StreamReader sr = new StreamReader(CommonAD + "\\chourisetting\\datafolder.ini",
                       Encoding.GetEncoding("utf-8"));

                // Only the first line is used as the data folder. Any further lines in the ini are
                // ignored.
                hozonfolder = sr.ReadLine();
                sr.Close();
            }
            catch
            {
                MessageBox.Show("初期設定が適切に行われていないため、アプリケーションを終了します。");
                Close();
                return;
            }

           // Writes a default comma-separated list once. CreateDirectory does nothing when the
           // folder already exists, so it is only there for the case where start_setting did not
           // create chourisetting.
           if(!File.Exists(CommonAD + "\\chourisetting\\radio.ini"))
            {
                Directory.CreateDirectory(CommonAD + "\\chourisetting");
                StreamWriter sw23 = new StreamWriter(CommonAD + "\\chourisetting\\radio.ini", false, Encoding.GetEncoding("utf-8"));
                sw23.Write("所得税,法人税,消費税,相続税,租税特別措置,国税,地方税,耐用年数,会社,中小");
                sw23.Close();
            }

            string add;
            // The stylesheet shipped next to the executable, used as the seed copy for the
            // library's css folder.
            add = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "law_view.css");

            libraryfolder = hozonfolder + "\\chouri-jr";

            if (regist)
            {
                user_licence = 1;
            }

            // Creating libraryfolder also creates css right away. The next check covers a library
            // folder that exists but has lost its css subfolder.
            if (!Directory.Exists(libraryfolder))
            {
                Directory.CreateDirectory(libraryfolder);
                Directory.CreateDirectory(libraryfolder + "\\css");
            }
            if (!Directory.Exists(libraryfolder + "\\css"))
            {
                Directory.CreateDirectory(libraryfolder + "\\css");
            }



            // Copied only when absent, so a stylesheet replaced by the layout menus or the
            // download menu survives restarts and is never reset here.
            if (!File.Exists(libraryfolder + "\\css\\law_view.css"))
            {
                File.Copy(add, libraryfolder + "\\css\\law_view.css");
            }
            // The horizontal and vertical layouts that the 表示 menu copies over law_view.css.
            foreach (string css in new string[] { "law_view_h.css", "law_view_v.css" })
            {
                if (!File.Exists(libraryfolder + "\\css\\" + css))
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, css), libraryfolder + "\\css\\" + css);
                }
            }
            // The title starts without a law name. Opening or coloring a law appends houname to
            // it.
            this.Text = form_title;
        }



        /// <summary>
        /// Searches for a law by name. The text box is URL-encoded into the search URL on the host
        /// taken from the elaws_site app setting. webBrowser2 is hidden first because it lies over
        /// webBrowser1 in the same panel.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            webBrowser2.Visible = false;
            string kekka = System.Web.HttpUtility.UrlEncode(toolStripTextBox1.Text);
            webBrowser1.Navigate(System.Configuration.ConfigurationManager.AppSettings["elaws_site"] + "/search/elawsSearch/elaws_search/lsg0100/search?searchType=2&searchLawName="+kekka+"&abbreviationFlg=true");

            // Pumps window messages until the browser stops loading, so the form keeps repainting
            // while the click handler waits. The do-while form always runs DoEvents at least once,
            // even if IsBusy is already false.
            do
            {
                Application.DoEvents();
            } while (webBrowser1.IsBusy);


        }

        /// <summary>
        /// The main conversion. It only works on a page whose URL contains "detail". The page body
        /// is read line by line from the first &lt;section&gt; to the first &lt;/section&gt;. Each
        /// kept line is colored, re-anchored and date-marked, then saved as houname.html in
        /// libraryfolder with a header comment line. Finally the file is displayed and both trees
        /// are rebuilt from it.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Start time for the elapsed time shown in the status label once the file is written.
            DateTime start = DateTime.Now;

            string url = webBrowser1.Url.ToString();
            
            if (!(url.Contains("detail")))
            {
                MessageBox.Show("このページは調理できません。");
                
            }
            else
            {
                // The live DOM's body markup, not the downloaded source. Its line breaks decide
                // how the loop below splits the work.
                var web1doc1 = webBrowser1.Document.Body.InnerHtml;
              
                // startfrg1 and startfrg2 mark the first <section> and </section>. progress1 and
                // progress3 mark the table-of-contents div and MainProvision. nobetsu1 turns 1 at
                // the first supplementary-provision heading and switches the id scheme.
                int startfrg1=0;
                int startfrg2 = 0;
                int progress1 = 0;
                int progress3 = 0;
                int nobetsu1 = 0;
                int nobetsu3 = 0;
                string lawnum="";
                string saisyu_henkou="";
                string kakka_saishin="";
                int int_j1 = 0;
                int id1 = 0;
                int table_id1 = 0;
                // Current article key (10 digits from joubun_no0) and current paragraph number,
                // both reused for the ids of the paragraphs and items that follow.
                string no_j3="";
                string no_p3 = "";
                string no_iNum = "";
                StringBuilder wkwk = new StringBuilder();
                string htmlHonbun = "";
                string innerHTML="";
                string file_link = "";

                // The body is written to a temp file and read back so StreamReader.ReadLine can
                // split it into lines. The temp file is overwritten on every run.
                StreamWriter sw1 = new StreamWriter(workfolder + "\\html_data.txt", false, Encoding.GetEncoding("utf-8"));
                sw1.Write(web1doc1);
                sw1.Close();

                StreamReader sr1 = new StreamReader(workfolder + "\\html_data.txt", Encoding.GetEncoding("utf-8"));
                while (!sr1.EndOfStream)
                {
                    string line = sr1.ReadLine();

                    // A line ending in </rt> (end of a ruby reading) is held and joined to the
                    // next line, so annotated words are never split across two output lines.
                    if (Regex.IsMatch(line, "</rt>$"))
                    { 
                        innerHTML = innerHTML + line;

                    }
                    else
                    {
                        line = innerHTML + line;
                        innerHTML = "";



                        // <body> is inserted in front of the first section, because the saved file
                        // gets its own head but takes its body from this text.
                        if (line.Contains("<section>"))
                        {
                            startfrg1 = 1;
                            line = line.Replace("<section>", "<body><section>");

                        }
                        if (line.Contains("</section>"))
                        {
                            startfrg2 = 1;
                            line = line.Replace("</section>", "</section></body>");
                        }

                        // The closing section line is output as is, with no coloring or ids, and
                        // the loop ends there. Anything after the first </section> never reaches
                        // the file.
                        if (startfrg2 == 1)
                        {
                            wkwk.AppendLine(line);
                            break;
                        }

                        //ここから、調理対象となる最初の記述まで
                        if (line.Contains("link_fileLink click_cancel")) //直接のリンク取得
                        {
                            // Captures the first href value on the line (group 2: text between
                            // href=" and the next quote) and appends it to the fixed lsg0500
                            // address.
                            file_link = "https://elaws.e-gov.go.jp/search/elawsSearch/elaws_search/lsg0500/" + Regex.Replace(line, @"(^.+?href=\x22)(.+?)\x22.*",@"$2");
                        }

                        // The effective-date line fills kakka_saishin, used in houname and on the
                        // title line. Three forms are handled: a reference date, a phrase ending
                        // in の日, and a plain era date.
                        if (line.Contains("施行日："))
                        {
                            string tmpline = "";
                            if (line.Contains("基準日"))
                            {
                                // When the page shows a reference date, that date is taken from the
                                // line as in the last branch.
                                tmpline = Regex.Replace(line, "(^.+?)([令和|平成|昭和|大正|明治].+?した日)(.+)", "$2");
                                // "[令和|平成|...]" is a character class, so the match starts at the
                                // first character that is one of those kanji and runs lazily to
                                // the first した日. Date_suuji turns 元年 into 0年, which is changed
                                // back here. For example, 令和元年五月一日 becomes 令和0年5月1日 and then
                                // 令和元年5月1日.
                                kakka_saishin = Date_suuji(tmpline).Replace("令和0年", "令和元年");

                            }
                            else if (line.Contains("の日"))
                            {
                                // For the の日 form, the text between the first full-width colon and
                                // した日 is kept in kanji, with tags and ideographic spaces removed.
                                tmpline = Regex.Replace(line, @"(^.+?：)(.+?した日)(.+)", "$2");
                                tmpline = Regex.Replace(tmpline, "<.+?>", "");
                                tmpline = tmpline.Replace("\u3000", "");
                                kakka_saishin = tmpline.TrimStart();
                            }
                            else
                            {
                                tmpline = Regex.Replace(line, "(^.+?)([令和|平成|昭和|大正|明治].+?した日)(.+)", "$2");
                                kakka_saishin = Date_suuji(tmpline);
                                kakka_saishin = kakka_saishin.Replace("令和0年", "令和元年");

                            }
                        }

                        if (line.Contains("最終更新："))
                        {
                            string wk="";
                            wk = Regex.Replace(line, "<.+?>", "");
                            // Last-update text with tags stripped and ideographic spaces removed.
                            // It goes into houname inside 【】 and onto the title line.
                            saisyu_henkou = Regex.Replace(wk.Trim(), "\u3000", "", RegexOptions.IgnoreCase);
                        }

                        // Only lines inside the section are filtered and rewritten. Lines before
                        // it only feed the header values above.
                        if(startfrg1==1 && startfrg2 == 0)
                        {

                       

                            //削除のターゲット
                            if (line.Contains("right_content"))
                            {
                                line = "none";

                            }
                            else if (line.Replace(" ","")=="")
                            {
                                line = "none";

                            }

                            else if (line.Contains("right_content"))
                            {
                                line = "none";

                            }
                            else if (line.Contains("view.css"))
                            {
                                line = "none";

                            }

                            else if (Regex.IsMatch(line, "^        </div>"))
                            {
                                line = "none";
                            }

                            else if (line.Contains("<title>"))
                            {
                                // houname uses kakka_saishin and saisyu_henkou as they stand when
                                // the title line is met. Both must appear earlier in the body to
                                // be included. The result also becomes the file name.
                                houname = Regex.Replace(line, @"<.+?>", "") + "（" + kakka_saishin + "）【" + saisyu_henkou + "】";
                                line = "none";
                            }
                            else if (line.Contains("LawNum"))
                            {
                               
                                lawnum = Regex.Replace(line, @"<.+?>", "");
                            }
                            else if (line.Contains("<div class=\"TOC\">"))
                            {
                                line = "none";
                                progress1 = 1;
                            }
                            else if (line.Contains("MainProvision"))
                            {
                                progress3 = 1;
                            }
                            else if (progress1 == 1 && progress3 == 0)
                            {
                                line = "none";
                            }

                            // Article caption lines skip coloring. Their parenthesised caption
                            // must stay plain, because Mokuji later extracts it with a
                            // full-width-paren regex.
                            if (line.Contains("ArticleCaption"))
                            {

                            }
                            else
                            {
                                if (nobetsu3 == 1)
                                {

                               }
                                else
                                {

                                    // Sentences with an applied-provision clause or a この場合において
                                    // clause are split at that point and each half is colored
                                    // separately. Brackets are then balanced within each half, not
                                    // across the whole line.
                                    if (Regex.IsMatch(line, "準用する。この"))
                                    {
                                        
                                        string no1="";
                                        string no2="";
                                        no1 = Regex.Replace(line, @"(^.+?準用する。)(.*)", @"$1");
                                        no2 = Regex.Replace(line, @"(^.+?準用する。)(.*)", @"$2");
                                        line = color(no1, nobetsu1) + color(no2, nobetsu1);
                                    }
                                    else if (Regex.IsMatch(line, "。この場合において"))
                                    {
                                        
                                        string no1="";
                                        string no2="";
                                        no1 = Regex.Replace(line, @"(^.+。)(この場合において.*)", @"$1");
                                        no2 = Regex.Replace(line, @"(^.+。)(この場合において.*)", @"$2");
                                        line = color(no1, nobetsu1) + color(no2, nobetsu1);
                                    }
                                    else if (Regex.IsMatch(line, "規定の適用する場合における"))
                                    {
                                       
                                        string no1="";
                                        string no2="";
                                        no1 = Regex.Replace(line, @"(^.+)(規定の適用する場合における.*)", @"$1");
                                        no2 = Regex.Replace(line, @"(^.+)(規定の適用する場合における.*)", @"$2");
                                        line = color(no1, nobetsu1) + color(no2, nobetsu1);
                                    }
                                    else
                                    {
                                        line = color(line, nobetsu1);
                                    }
                                }
                            }
                            


                            // Reference anchors get an absolute prefix. The page's href value is
                            // expected to begin with the lawId and the rest of the query.
                            if (line.Contains("class=\"inyoLink"))
                            {
                                line = line.Replace("href=\"",@"href=""" + inyoLink);
                            }
                            
                            // Adds the effective date and last update under the law title. Values
                            // longer than 15 characters (such as the kanji の日 phrase) are shown
                            // bare. Shorter ones, such as 令和2年4月1日 (9 characters), get the 基準日
                            // label.
                            if (line.Contains("LawTitle_text"))
                            {
                                if (kakka_saishin.Length > 15)
                                {
                                    line = line.Replace("</span>","</span><span class=\"kijun\">（" + kakka_saishin + "）</span><br /><span class=\"kijun\">" + saisyu_henkou + "</span>");
                                }
                                else
                                {
                                    line = line.Replace("</span>", "</span><span class=\"kijun\">（基準日：" + kakka_saishin + "）</span><br /><span class=\"kijun\">" + saisyu_henkou + "</span>");
                                }
                            }

                            //idが格納されている場合には削除する
                            
                            if(line.Contains("id="))
                            {
                                // Any id whose value starts with a digit 1-9 is removed together
                                // with everything up to the next ">", so the page's numeric ids
                                // cannot clash with the ones added below. This runs before the new
                                // ids are inserted.
                                line = Regex.Replace(line, @" id=.[123456789].*?>", ">");
                            }
                            
                            //条ごとの処理
                            if (nobetsu1==0)
                            {
                                
                                // Main-provision anchors. An article title gets no_j3 followed by
                                // 001000000. For example, 第三条の二 gives 0003002000, so its id is
                                // 0003002000001000000. Paragraph 1 of an article therefore shares
                                // the article title's id.
                                if(line.Contains("ArticleTitle"))
                                {
                                    
                                    string no_j = "";
                                    no_j = Regex.Match(line, @"第.+?\u3000").ToString();

                                    // Titles covering a range (及び第 or から第) get no id. no_j3 and
                                    // no_p3 keep the previous article's values for whatever
                                    // follows.
                                    if (no_j.Contains("及び第"))
                                    {

                                    }
                                    else if(no_j.Contains("から第"))
                                    {

                                    }
                                    else
                                    {
                                        no_j3 = joubun_no0(no_j);
                                        // Items before any paragraph number belong to paragraph 1.
                                        no_p3 = "1";
                                        line = Regex.Replace(line, "ArticleTitle\">", "ArticleTitle\"" + " id=\"" + no_j3 + "001000000\">" + " ");
                                    }
                                }
                                
                                //項
                                else if(line.Contains("ParagraphNum"))
                                {
                                    
                                    // Paragraph number from the first span: tags and ideographic
                                    // spaces are removed, and StrConv Narrow turns full-width
                                    // digits half-width. For ２ inside article 0003002000 the id
                                    // becomes 0003002000 + 002 + 000000.
                                    string no_p = "";
                                    string no_pw = "";
                                    no_p = Regex.Match(line, @"<span.+?</span>").ToString();
                                    no_pw = Regex.Replace(no_p, "<.+?>", "");
                                    no_p = no_pw.Replace("\u3000", "");
                                    no_p3 = Microsoft.VisualBasic.Strings.StrConv(no_p, Microsoft.VisualBasic.VbStrConv.Narrow, 0);

                                    line = Regex.Replace(line, "ParagraphNum\">", "ParagraphNum\"" + " id=\"" + no_j3 + no_p3.PadLeft(3, '0') + "000000\">");

                                }
                                //号
                                else if(line.Contains("ItemTitle"))
                                {
                                   
                                    // Item number from the first span, converted from kanji by
                                    // kan_to_san. For 三 under paragraph 2 of article 3-2, the id
                                    // is 0003002000 + 002 + 000003.
                                    string no_i1 = "";
                                    string no_i2 = "";
                                    no_i1 = Regex.Match(line, @"<span.+?</span>").ToString();
                                    no_i2 = Regex.Replace(no_i1, @"<.+?>", "");


                                    no_iNum = kan_to_san(no_i2);

                                    // Items are anchored with the current article and paragraph,
                                    // plus the item number padded to six digits.
                                    line = Regex.Replace(line, "ItemTitle\">", "ItemTitle\"" + " id=\"" + no_j3 + no_p3.PadLeft(3, '0') + no_iNum.PadLeft(6, '0') + "\">" + " ");

                                }
                                else if(line.Contains("<span>附　則"))
                                {
                                    nobetsu1 = 1;
                                    line = line.Replace("<span", "<span id=\"" + "fff" + id1 + "\"");

                                    id1 = id1 + 1;
                                }
                            }
                            else
                            {
                                
                                // Supplementary articles cannot be keyed by their own numbers,
                                // because each supplementary provision restarts at 第一条. They are
                                // numbered by int_j1 instead: the third one overall gets
                                // fff0003001000000.
                                if (line.Contains("ArticleTitle"))
                                {

                                    string no_j = "";
                                    no_j = Regex.Match(line, @"第.+?\u3000").ToString();
                                    int_j1 = int_j1 + 1;
                                    line = Regex.Replace(line, "ArticleTitle\">", "ArticleTitle\"" + " id=\"" + "fff" + int_j1.ToString().PadLeft(4, '0') + "001000000\">" + " ");

                                }

                                //項
                                else if (line.Contains("ParagraphNum"))
                                {

                                    string no_p = "";
                                    string no_pw = "";
                                    no_p = Regex.Match(line, @"<span.+?</span>").ToString();
                                    no_pw = Regex.Replace(no_p, "<.+?>", "");
                                    no_p = no_pw.Replace("\u3000", "");
                                    no_p3 = Microsoft.VisualBasic.Strings.StrConv(no_p, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                                    // Supplementary paragraphs combine the running article counter
                                    // with the paragraph number, e.g. fff0003 + 002 + 000000.
                                    line = Regex.Replace(line, "ParagraphNum\">", "ParagraphNum\"" + " id=\"" + "fff" + int_j1.ToString().PadLeft(4, '0') + no_p3.PadLeft(3, '0') + "000000\">");

                                }
                                else if (line.Contains("<span>附　則"))
                                {
                                    line = line.Replace("<span", "<span id=\"" + "fff" + id1 + "\"");

                                    id1 = id1 + 1;
                                }

                                else if (line.Contains("class=\"AppdxTableTitle"))
                                {
                                    // Appendix table titles get bbb0, bbb1 and so on in page
                                    // order, matching the bbb anchors Mokuji writes for the same
                                    // lines.
                                    line=Regex.Replace(line,"AppdxTableTitle\">","AppdxTableTitle\"" + " id=\"" + "bbb" + table_id1 + "\">",RegexOptions.IgnoreCase);
                                    table_id1 = table_id1 + 1;

                                }
                            }

                            
                                // Date marking runs only on kept lines. If the line has a
                                // before/until or after/from word after 日 or 年分, matching era
                                // dates are wrapped in date1 (before) or date2 (after). Otherwise
                                // every full era date gets the plain date class.
                                if (line != "none")
                                {
                                    
                                    if (Regex.IsMatch(line, "日(以前|前|まで)") || Regex.IsMatch(line, "日(以後|後|から)") || Regex.IsMatch(line, "年分(以前|前|まで)") || Regex.IsMatch(line, "年分(以後|後|から)"))
                                    {
                                        line = Regex.Replace(line, @"((令和|平成|昭和)[元一二三四五六七八九十〇]{1,3}年[一二三四五六七八九十〇]{1,3}月[一二三四五六七八九十〇]{1,3}日(以前|前|まで))", "<span class=\"date1\">$1</span>");
                                        line = Regex.Replace(line, @"((令和|平成|昭和)[元一二三四五六七八九十〇]{1,3}年[一二三四五六七八九十〇]{1,3}月[一二三四五六七八九十〇]{1,3}日(以後|後|から))", "<span class=\"date2\">$1</span>");
                                        line = Regex.Replace(line, @"((令和|平成|昭和)[元一二三四五六七八九十〇]{1,3}年分(以前|前|まで))", "<span class=\"date1\">$1</span>");
                                        line = Regex.Replace(line, @"((令和|平成|昭和)[元一二三四五六七八九十〇]{1,3}年分(以後|後|から))", "<span class=\"date2\">$1</span>");

                                    }
                                    else
                                    {
                                        line = Regex.Replace(line, @"((令和|平成|昭和)[元一二三四五六七八九十]{1,3}年[一二三四五六七八九十〇]{1,3}月[一二三四五六七八九十〇]{1,3}日)", "<span class=\"date\">$1</span>");
                                    }

                                // A kept line still ending in </rt> is held back and written in
                                // front of the next kept line, so the ruby annotation and its
                                // following text stay on one output line.
                                if (Regex.IsMatch(line, "</rt>$"))
                                {
                                    htmlHonbun = line;

                                }
                                else
                                {
                                    wkwk.AppendLine(htmlHonbun + line);
                                    htmlHonbun = "";
                                }
                                
                                

                            }                        
                        }

                    }

                }
                sr1.Close();

               // Files written here are version "1", so Mokuji below emits fff/bbb anchors
               // matching the ids just inserted.
               data_version= "1";

                StreamWriter sw2 = new StreamWriter(libraryfolder + "\\" + houname + ".html", false, Encoding.GetEncoding("utf-8"));
                // Header comment read back by Open_law. Split on commas it gives ["<!--", houname,
                // lawnum, url, "1", "-->"], so index 4 holds the version as long as none of the
                // values contains a comma.
                string linkwork = "<!--," + houname + "," + lawnum + "," + url + "," + data_version + ",-->";
                sw2.WriteLine(linkwork);
                sw2.WriteLine(html_head1);
                sw2.WriteLine(html_head2);
                sw2.WriteLine(view_css);
                sw2.WriteLine(html_head3);
                sw2.WriteLine(html_head4);
                sw2.WriteLine(wkwk.ToString());
                sw2.WriteLine(html_footer1);

                sw2.Close();


                // Mokuji must run before Mokuji1, because Mokuji1 builds the trees from the
                // Mokuji.txt that Mokuji writes.
                webBrowser1.Navigate(libraryfolder + "\\" + houname + ".html");
                this.Text = form_title +"  " + houname;
                Mokuji(libraryfolder + "\\" + houname + ".html");

                Mokuji1(treeView1, treeView2);

                // houpass is set only here, after the trees are built. Tree selections and jumps
                // use it to form navigation targets.
                houpass = libraryfolder + "\\" + houname + ".html";

           
                DateTime end = DateTime.Now;
                TimeSpan ts = end - start;
                // ts.Seconds is the seconds component of the span and Milliseconds is printed
                // unpadded. A run of 2.045 s shows as 2秒45.
                toolStripStatusLabel1.Text = "処理時間：" + ts.Seconds.ToString() + "秒" + ts.Milliseconds.ToString();


                //ブラウザの表示倍率
                var document = (mshtml.IHTMLWindow2)webBrowser1.Document.Window.DomWindow;
                dynamic screen = document.screen;
                // Zoom percentage taken from the screen DPI reported by the document: 96 gives
                // 100, 120 gives 125, 144 gives 150.
                int zoom = screen.deviceXDPI * 100 / 96;
                toolStripSplitButton1.Text = zoom.ToString() + "%";

                //書店を探す

                string btntext;
                // Keeps the text before the first full-width parenthesis. 所得税法（令和2年4月1日）【…】
                // becomes 所得税法.
                btntext = Regex.Replace(houname, "(^.+?)(（.+)", "$1");
                toolStripButton14.Text = btntext + "に関する書籍を探す。";

            }
        }



        #region ここからは条文の読み方の手法として色づけをする。
        /// <summary>
        /// Wraps each full-width parenthesis group in a span of class t and each 「」 quote in a span
        /// of class u. Nested groups produce nested spans, which the stylesheet colors by depth.
        /// The counts decide which wrapping is safe: with balanced brackets everything is wrapped.
        /// Otherwise only the quote forms whose open and close counts line up are wrapped. Text
        /// without any of the four characters is returned unchanged.
        /// </summary>
        string color(string sentence, int fusoku)
        {
            string st1 = sentence;
            int t_count = 0;
            int p_count = 0;
            int q_count = 0;
            int q_count1 = 0;
            int old = st1.Length;
            int newl;


            // Each count is the length lost when that character is removed. For 「（甲）乙」 all four
            // counts are 1.
            newl = st1.Replace("（", "").Length;
            t_count = old - newl;
            newl = st1.Replace("）", "").Length;
            p_count = old - newl;
            newl = st1.Replace("「", "").Length;
            q_count = old - newl;
            newl = st1.Replace("」", "").Length;
            q_count1 = old - newl;

            // Counts of doubled openers, comma-joined openers and doubled closers. They let the
            // fallbacks below treat 「「 or 「、「 as a single opening, or 」」 as a single closing, when
            // single quotes do not balance.
            int w_count1 = Regex.Matches(st1, "「「").Count;
            int w_count2 = Regex.Matches(st1, "「、「").Count;
            int w_count3 = Regex.Matches(st1, "」」").Count;

            int ex_count = 0;
            if (t_count == 0 && p_count == 0 && q_count == 0 && q_count1 == 0)
            {

            }
            else
            {

                // The fusoku 1 branch applies the same rules. Any other value of fusoku leaves the
                // text unchanged.
                if (fusoku == 0)
                {
                  
                    {
                        // With parentheses and quotes both balanced, every opener starts a span
                        // and every closer ends one, so the spans nest the same way the brackets
                        // do.
                        if (t_count == p_count && q_count == q_count1)
                        {
                            st1 = st1.Replace("（", "<span class=\"t\">（");
                            st1 = st1.Replace("）", "）</span>");
                            st1 = st1.Replace("「", "<span class=\"u\">「");
                            st1 = st1.Replace("」", "」</span>");
                        }
                        else if (q_count == q_count1 && ex_count == 0)
                        {
                            st1 = st1.Replace("「", "<span class=\"u\">「");
                            st1 = st1.Replace("」", "」</span>");
                        }
                        else if (w_count1 == q_count1 && ex_count == 0)
                        {
                            st1 = st1.Replace("「「", "<span class=\"u\">「「");
                            st1 = st1.Replace("」", "」</span>");
                        }
                        else if (q_count == w_count3 && ex_count == 0)
                        {
                            st1 = st1.Replace("「", "<span class=\"u\">「");
                            st1 = st1.Replace("」」", "」」</span>");
                        }
                        else if (w_count2 == q_count1 && ex_count == 0)
                        {
                            st1 = st1.Replace("「、「", "<span class=\"u\">「、「");
                            st1 = st1.Replace("」", "」</span>");
                        }

                   
                    }
                
                }
                else if (fusoku == 1)
                {
                  
                    {
                        if (t_count == p_count && q_count == q_count1)
                        {

                            st1 = st1.Replace("（", "<span class=\"t\">（");
                            st1 = st1.Replace("）", "）</span>");
                            st1 = st1.Replace("「", "<span class=\"u\">「");
                            st1 = st1.Replace("」", "」</span>");
                        }

                        else if (q_count == q_count1 && ex_count == 0)
                        {
                            st1 = st1.Replace("「", "<span class=\"u\">「");
                            st1 = st1.Replace("」", "」</span>");
                        }
                        else if (w_count1 == q_count1 && ex_count == 0)
                        {
                            st1 = st1.Replace("「「", "<span class=\"u\">「「");
                            st1 = st1.Replace("」", "」</span>");
                        }
                        else if (q_count == w_count3 && ex_count == 0)
                        {
                            st1 = st1.Replace("「", "<span class=\"u\">「");
                            st1 = st1.Replace("」」", "」」</span>");
                        }
                        else if (w_count2 == q_count1 && ex_count == 0)
                        {
                            st1 = st1.Replace("「、「", "<span class=\"u\">「、「");
                            st1 = st1.Replace("」", "」</span>");
                         }

                    }

                }

            }
          
            return st1;
        }
        #endregion


        #region ここからは漢数字から数字表記への変換手法群です。
        /// <summary>
        /// Converts a kanji number up to the thousands into decimal text, after removing any 第 and
        /// 条. Digits become ASCII first. Then thousands, hundreds and tens are read off the front
        /// in that order, and the first remaining digit gives the units. 二百三十五 becomes 2百3十5, then
        /// 200 + 30 + 5 = "235". 千二百 becomes 1000 + 200 = "1200". Empty input gives "0". Characters
        /// outside 一–九, 十, 百 and 千 (such as 元 or 〇) are not converted.
        /// </summary>
        string kan_to_san(string kannum)
        {
            kannum = kannum.Replace("第", "");
            kannum = kannum.Replace("条", "");           
            kannum = kannum.Replace("一", "1");
            kannum = kannum.Replace("二", "2");
            kannum = kannum.Replace("三", "3");
            kannum = kannum.Replace("四", "4");
            kannum = kannum.Replace("五", "5");
            kannum = kannum.Replace("六", "6");
            kannum = kannum.Replace("七", "7");
            kannum = kannum.Replace("八", "8");
            kannum = kannum.Replace("九", "9");
            int sen=0;

            // A multiplier only counts when it is a single digit 2-9 before the unit. A bare 千
            // means 1000, so 千 and 一千 (which becomes 1千) both yield 1000.
            string sen1 = Regex.Match(kannum, "[2-9]*千").ToString();

            if(!(sen1.Contains("千")))
            {
                sen = 0;
            }
            else
            {
                if (Regex.IsMatch(sen1, "[2-9]"))
                {
                    sen = Convert.ToInt16(sen1.Substring(0,1)) * 1000;
                }
                else
                {
                    sen = 1000;
                }
            }
            // The matched part is cut off the front. That assumes the match began at index 0,
            // which holds because the larger units come first in a kanji number.
            int sen1a = (sen1.Length);

            kannum = kannum.Substring(sen1a);
            int hyaku=0;
            string hyaku1 = Regex.Match(kannum, "[2-9]*百").ToString();
            
            if (!(hyaku1.Contains("百")))
            {
                hyaku = 0;
            }
            else
            {
                if (Regex.IsMatch(hyaku1, "[2-9]"))
                {
                    hyaku = Convert.ToInt16(hyaku1.Substring(0, 1)) * 100;
                }
                else
                {
                    hyaku = 100;
                }
            }

            int hyaku1a = (hyaku1.Length);
            
            kannum = kannum.Substring(hyaku1a);

            int zyuu = 0;
            
            string zyuu1 = Regex.Match(kannum, "[2-9]*十").ToString();
            
            if (!(zyuu1.Contains("十")))
            {
                zyuu = 0;
            }
            else
            {
                if (Regex.IsMatch(zyuu1, "[2-9]"))
                {
                    zyuu = Convert.ToInt16(zyuu1.Substring(0, 1)) * 10;
                }
                else
                {
                    zyuu = 10;
                }
            }

            int zyuu1a = (zyuu1.Length);
            
            kannum = kannum.Substring(zyuu1a);
            int seki=0;

            // Units: the first digit left after the larger parts are removed. With no digit left,
            // as in 二十, it is 0.
            string seki1 = Regex.Match(kannum, "[1-9]").ToString();
            if (seki1=="")
            {
                seki = 0;
            }
            else
            {
                seki = Convert.ToInt16(seki1.Substring(0, 1));
            }
            
            // The sum is returned as plain decimal text with no padding. Callers pad it to the
            // width their keys need.
            kannum =(sen + hyaku + zyuu + seki).ToString();

            return kannum;
        }
#endregion


        #region 漢数字を算用数字表記へ変換します。ただし、枝番の形式で末尾に「いつ改正」などという語句が表記されている場合はこれ以降で補正します。
        string joubun_no0(string CBData)
        {
            string out_data1 ="";
            string out_data2 = "";
            string out_data3 = "";
            int count = 0;

            // The last character is excluded from the count. In the callers that is the trailing
            // ideographic space or the last digit, never a の.
            for (int i = 0; i < CBData.Length - 1; i++)
            {
                if (CBData.Substring(i, 1) == "の")
                {
                    count = count + 1;
                }
            }



            if (count == 2)
            {
                out_data1 = Regex.Match(CBData, "第.+条").ToString();

                out_data2 = Regex.Match(CBData, "の.+の").ToString();

                // The greedy の.+の match spans from the first の to the last. The third part starts
                // at that last の: the index is the length of 第…条 plus the middle part minus one.
                out_data3 = CBData.Substring(out_data1.Length + out_data2.Length - 1);
            }
            else if (count == 1)
            {
                out_data1 = Regex.Match(CBData, "第.+条").ToString();
                // Starting one character before the end of 第…条 keeps 条の二 together. kan_to_san
                // strips 条 and the の is not a digit, so only the branch number survives.
                out_data2 = CBData.Substring(out_data1.Length - 1);
                out_data3 = "";
            }
            else if (count == 0)
            {
                out_data1 = Regex.Match(CBData, "第.+条").ToString();
                out_data2 = "";
                out_data3 = "";
            }

            // Titles with three or more の leave all three parts empty, and kan_to_san("") returns
            // "0", so the key becomes 0000000000.
            out_data1 = kan_to_san(out_data1).PadLeft(4, '0');
            out_data2 = kan_to_san(out_data2).PadLeft(3, '0');
            out_data3 = kan_to_san(out_data3).PadLeft(3, '0');

            return out_data1 + out_data2 + out_data3;
        }

        /// <summary>
        /// Regex-based variant of the same 10-digit key. Branches with two and then one の are tried
        /// before the plain article form. For example, 第十条の二 gives 0010 + 002 + 000.
        /// </summary>
        string joubun_no1(string CBData)
        {
            string out_data1 = "";
            string out_data2 = "";
            string out_data3 = "";
            if (Regex.IsMatch(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$2");
                out_data3 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$3");
                
            }
            else if (Regex.IsMatch(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十]+).*", "$2");
            }
            else if (Regex.IsMatch(CBData, @"第([一二三四五六七八九十百千]+)条.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条.*", "$1");
            }




            out_data1 = kan_to_san(out_data1).PadLeft(4, '0');
            out_data2 = kan_to_san(out_data2).PadLeft(3, '0');
            out_data3 = kan_to_san(out_data3).PadLeft(3, '0');

            return out_data1 + out_data2 + out_data3;
        }

        /// <summary>
        /// Tries patterns from the most specific (article with two branch numbers, paragraph, item
        /// and sub-branch) down to a bare article. Only the article and branch numbers are
        /// returned, concatenated without padding. 第十条の二第三項 matches the article-branch-paragraph
        /// pattern and gives "10" + "2" + "0" = "1020". The order matters because the shorter
        /// patterns also match the longer texts.
        /// </summary>
        string joubun_no2(string CBData)
        {
            // Defaults of "0" pass through kan_to_san unchanged, so unfilled parts contribute "0".
            string out_data1 = "0";
            string out_data2 = "0";
            string out_data3 = "0";
            if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$2");
                out_data3 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$3");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+).*", "$2");
                out_data3 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+).*", "$3");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項.*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項.*", "$2");
                out_data3 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項.*", "$3");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$2");
                out_data3 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$3");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$2");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号.*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号.*", "$2");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十]+)第([一二三四五六七八九十]+)項.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十]+)第([一二三四五六七八九十]+)項.*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十]+)第([一二三四五六七八九十]+)項.*", "$2");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十]+).*", "$2");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$1");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条第([一二三四五六七八九十]+)項第([一二三四五六七八九十]+)号.*", "$1");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条第([一二三四五六七八九十]+)項.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条第([一二三四五六七八九十]+)項.*", "$1");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$2");
                out_data3 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$3");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号.*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号.*", "$2");
                out_data3 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号.*", "$3");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$2");
                out_data3 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$3");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$2");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号.*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)第([一二三四五六七八九十]+)号.*", "$2");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+).*", "$2");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条第([一二三四五六七八九十]+)号の([一二三四五六七八九十百千]+).*", "$1");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条第([一二三四五六七八九十]+)号.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条第([一二三四五六七八九十]+)号.*", "$1");
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条.*", "$1");
            }

            out_data1 = kan_to_san(out_data1);
            out_data2 = kan_to_san(out_data2);
            out_data3 = kan_to_san(out_data3);





            return out_data1 + out_data2 + out_data3;
        }

        /// <summary>
        /// Rewrites the leading article reference with Arabic numerals for display. 第十二条の三 becomes
        /// 第12条の3. Text with no 第…条 gives "".
        /// </summary>
        string joubun_no3(string CBData)
        {
            string out_data1 = "";
            string out_data2 = "";
            string out_data3 = "";
            if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$2");
                out_data3 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+)の([一二三四五六七八九十百千]+).*", "$3");
                out_data1 = kan_to_san(out_data1);
                out_data2 = kan_to_san(out_data2);
                out_data3 = kan_to_san(out_data3);
                return "第" + out_data1 + "条の" + out_data2 + "の" + out_data3;
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十百千]+).*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十]+).*", "$1");
                out_data2 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条の([一二三四五六七八九十]+).*", "$2");
                out_data1 = kan_to_san(out_data1);
                out_data2 = kan_to_san(out_data2);
                return "第" + out_data1 + "条の" + out_data2;
            }
            else if (Regex.IsMatch(CBData, "第([一二三四五六七八九十百千]+)条.*"))
            {
                out_data1 = Regex.Replace(CBData, @"第([一二三四五六七八九十百千]+)条.*", "$1");
                out_data1 = kan_to_san(out_data1);
                return "第" + out_data1 + "条";
            }
            else
            {
                return "";

            }
        }

       

        /// <summary>
        /// Display counterpart of joubun_no0. It uses the same の-count split but rebuilds 第…条の…の…
        /// with Arabic numerals: 第三条の二 becomes 第3条の2. With more than two の it returns "".
        /// </summary>
        string joubun_no4(string CBData)
        {
            string out_data1 = "";
            string out_data2 = "";
            string out_data3 = "";
            int count = 0;

            for (int i = 0; i < CBData.Length - 1; i++)
            {
                if (CBData.Substring(i, 1) == "の")
                {
                    count = count + 1;
                }
            }

            

            if (count == 2)
            {
                out_data1 = Regex.Match(CBData, "第.+条").ToString();
                
                out_data2 = Regex.Match(CBData, "の.+の").ToString();
                
                out_data3 = CBData.Substring(out_data1.Length + out_data2.Length-1) ;

                return "第" + kan_to_san(out_data1) + "条の" + kan_to_san(out_data2) + "の" + kan_to_san(out_data3);
            }
            else if (count == 1)
            {
                out_data1 = Regex.Match(CBData, "第.+条").ToString();
                out_data2 = CBData.Substring(out_data1.Length-1);
                out_data3 = "";
                return "第" + kan_to_san(out_data1) + "条の" + kan_to_san(out_data2);
            }
            else if (count == 0)
            {
                out_data1 = Regex.Match(CBData, "第.+条").ToString();
                out_data2 = "";
                out_data3 = "";
                return "第" + kan_to_san(out_data1) + "条";
            }
            else
            {
                return out_data1;
            }
        }
        #endregion


        /// <summary>
        /// Jumps to an article and paragraph by rebuilding the anchor id the color button wrote.
        /// Article 12 with empty branch fields and paragraph 2 gives #0012 000 000 002 000000,
        /// written without spaces. An empty or zero paragraph is treated as paragraph 1, which is
        /// also the article title's id. The fields must hold half-width digits, because the ids
        /// only contain those.
        /// </summary>
        private async void toolStripButton4_Click(object sender, EventArgs e)
        {
            string j1 = toolStripTextBox2.Text.PadLeft(4, '0');
            string j2 = toolStripTextBox3.Text.PadLeft(3, '0');
            string j3 = toolStripTextBox4.Text.PadLeft(3, '0');
            string k = toolStripTextBox5.Text.PadLeft(3, '0');

            if (k=="000")
            {
                k = "001";
            }

            string temp=houpass + "#" + j1 + j2 + j3 + k + "000000";
            
            webBrowser1.Navigate(temp);

            // The short delay lets the navigation to the fragment scroll the page before the
            // scroll position is read back.
            await Task.Delay(10);

            Point scrollPos = Point.Empty;
            mshtml.HTMLDocument doc = (mshtml.HTMLDocument)webBrowser1.Document.DomDocument;
            string compatMode = doc.compatMode;
            mshtml.IHTMLElement2 element;
            // In standards mode the scroll offset is on the document element, and in quirks mode
            // it is on the body, so the element is chosen by compatMode.
            if (compatMode == "CSS1Compat")
            {
                element = doc.documentElement as mshtml.IHTMLElement2;
            }
            else
            {
                element = webBrowser1.Document.Body.DomElement as mshtml.IHTMLElement2;
            }
            if (element != null)
            {
                scrollPos = new System.Drawing.Point(element.scrollLeft, element.scrollTop);
            }
            // Scrolls back up 100 pixels so the target line is not hidden at the very top edge of
            // the view.
            webBrowser1.Document.Window.ScrollTo(scrollPos.X, scrollPos.Y - 100);
           
        }



        #region 目次部分の作成
        /// <summary>
        /// Scans a saved law file and writes one line per heading, article, paragraph,
        /// supplementary provision and appendix table to Mokuji.txt as key,text,anchor. The key has
        /// 15 digits: part 2, chapter 2, section 2, subsection 2, division 2, article 3, paragraph
        /// 2. Article 3 of chapter 2 is 000200000000300. Each counter is reset when a higher level
        /// starts, so numbering restarts under every parent. Mokuji1 depends on that.
        /// </summary>
        void Mokuji(string add)
        {
            StreamReader sr = new StreamReader(add, Encoding.GetEncoding("utf-8"));

            StringBuilder mokuji_txt = new StringBuilder();

            string filedata = "";
            string jou_text = "";
            string no_j="";

            int hu_num = 0; //附則
            int no_h = 0;  //編番号
            int no_s = 0; //章番号
            int no_ss = 0; //節番号
            int no_d = 0; //款番号
            int moku_num = 0; //目番号
            int jou_num = 0; //条番号
            int kou_num = 0; //項番号
            int nf_bbb_Num = 0; //別表番号
            int fu_rei_Ac = 0;//ParagraphSentence_noiの判定

            string nobetsu = "";

            while (!sr.EndOfStream)
            {
                string line = sr.ReadLine();
                
                
                //条文の区切りであるArticleCaptionがあったときの処理
                if (line.Contains("ArticleCaption"))
                {
                 

                        // The caption in full-width parentheses is held in filedata and attached
                        // to the next article or paragraph entry, then cleared.
                        filedata = Regex.Match(line, @"（.+）").ToString();
                        filedata = Regex.Replace(filedata, "<.+?>", "");
                    
                }
                
                else if(line.Contains("附　則"))
                {
                    line = Regex.Replace(line, "<.+?>", "");
                    nobetsu = no_h.ToString().PadLeft(2, '0') + no_s.ToString().PadLeft(2, '0') + no_ss.ToString().PadLeft(2, '0') + no_d.ToString().PadLeft(2, '0') + moku_num.ToString().PadLeft(2, '0') + jou_num.ToString().PadLeft(3, '0') + kou_num.ToString().PadLeft(2, '0');

                    if (data_version == "1")
                    {
                        mokuji_txt.AppendLine(nobetsu + "," + line + "," + "fff" + hu_num.ToString());
                    }
                    else
                    {
                        mokuji_txt.AppendLine(nobetsu + "," + line + "," + "f" + hu_num.ToString());
                    }
                    hu_num = hu_num + 1;
                    kou_num = 0;
                }
                else if (line.Contains("ParagraphSentence_noi"))
                {
                    fu_rei_Ac = 1;
                }
              
                if (line.Contains("MainProvision"))
                {
                    fu_rei_Ac = 0;
                }
                else if (line.Contains("ArticleTitle")&&line.Contains("id="))
                {
                    
                    // The first digit run on the line is taken as the id. That relies on the
                    // inserted id being the first number the line contains. The letter prefix is
                    // restored below for supplementary anchors, because the regex drops it.
                    no_j = Regex.Match(line, "[0-9]+").ToString();
                    if (hu_num>0)
                    {
                        no_j = (data_version == "1" ? "fff" : "f") + no_j;
                    }
                    // The article counter advances before the range check, so range titles (及び第,
                    // から第) also take a number even though no entry is written for them.
                    jou_num = jou_num + 1;
                    kou_num = 0;
                   
                    jou_text = Regex.Match(line, "第.+?\u3000").ToString();
                    if (jou_text.Contains("及び第"))
                    {
                       
                    }
                   else if (jou_text.Contains("から第"))
                    {
                      
                    }
                    else
                    {
                        jou_text = jou_text.Replace("\u3000","");
                        jou_text = Regex.Replace(jou_text, "<.+?>", "");
                        // The display text uses Arabic numerals via joubun_no4, and StrConv Narrow
                        // makes any full-width characters half-width. The caption is appended, as
                        // in 第3条の2（定義）.
                        jou_text = joubun_no4(jou_text);
                        jou_text = Strings.StrConv(jou_text, VbStrConv.Narrow, 0);
                        nobetsu = no_h.ToString().PadLeft(2, '0') + no_s.ToString().PadLeft(2, '0') + no_ss.ToString().PadLeft(2, '0') + no_d.ToString().PadLeft(2, '0') + moku_num.ToString().PadLeft(2, '0') + jou_num.ToString().PadLeft(3, '0') + kou_num.ToString().PadLeft(2, '0');
                        mokuji_txt.AppendLine(nobetsu + "," + jou_text + filedata + "," + no_j);
                        filedata = "";
                    }
                }
                else if (Regex.IsMatch(line, "^<span") && line.Contains("id=") && fu_rei_Ac == 0)
                {
                    no_j = Regex.Match(line, "[0-9]+").ToString();
                    if (hu_num > 0)
                    {
                        no_j = (data_version == "1" ? "fff" : "f") + no_j;
                    }
                   
                     kou_num = kou_num + 1;

                    jou_text  = Regex.Match(line, @"[１|２|３|４|５|６|７|８|９|].*?\u3000").ToString();
                    jou_text = jou_text.Replace("\u3000", "");
                    nobetsu = no_h.ToString().PadLeft(2, '0') + no_s.ToString().PadLeft(2, '0') + no_ss.ToString().PadLeft(2, '0') + no_d.ToString().PadLeft(2, '0') + moku_num.ToString().PadLeft(2, '0') + jou_num.ToString().PadLeft(3, '0') + kou_num.ToString().PadLeft(2, '0');
                    mokuji_txt.AppendLine(nobetsu + "," + filedata + jou_text + "," + no_j);
                    filedata = "";
                }
                else if (line.Contains("PartTitle"))
                {
                    
                    no_h = no_h + 1;
                    no_j = Regex.Replace(line, "^.+id=\"(.+)?\".+", "$1");
                    filedata = Regex.Replace(line, "^.+?>(.+)?(</d.+)", "$1");
                    no_s = 0;
                    no_ss = 0;
                    no_d = 0;
                    moku_num = 0;
                    jou_num = 0;
                    kou_num = 0;
                    nobetsu = no_h.ToString().PadLeft(2, '0') + no_s.ToString().PadLeft(2, '0') + no_ss.ToString().PadLeft(2, '0') + no_d.ToString().PadLeft(2, '0') + moku_num.ToString().PadLeft(2, '0') + jou_num.ToString().PadLeft(3, '0') + kou_num.ToString().PadLeft(2, '0');
                    mokuji_txt.AppendLine(nobetsu + "," + filedata + "," + no_j);
                    filedata = "";
                   
                }
                else if (line.Contains("ChapterTitle"))
                {
                   
                    no_s = no_s + 1;
                    no_j = Regex.Replace(line, "^.+id=\"(.*)?\".+", "$1");
                    // Chapter ids are cut at the first remaining quote, in case the greedy id
                    // capture ran past the attribute's closing quote.
                    no_j = Regex.Replace(no_j, "\".+", "");
                    filedata = Regex.Replace(line, "^.+?>(.+)?(</d.+)", "$1");
                    filedata = Regex.Replace(filedata, "<.+?>", "");
                    no_ss = 0;
                    no_d = 0;
                    moku_num = 0;
                    jou_num = 0;
                    kou_num = 0;
                    nobetsu = no_h.ToString().PadLeft(2, '0') + no_s.ToString().PadLeft(2, '0') + no_ss.ToString().PadLeft(2, '0') + no_d.ToString().PadLeft(2, '0') + moku_num.ToString().PadLeft(2, '0') + jou_num.ToString().PadLeft(3, '0') + kou_num.ToString().PadLeft(2, '0');
                    mokuji_txt.AppendLine(nobetsu + "," +filedata + "," + no_j);
                    filedata = "";
                }
                else if (line.Contains("SectionTitle"))
                {
                    
                    no_ss = no_ss + 1;
                    no_j = Regex.Replace(line, "^.+id=\"(.+)?\".+", "$1");
                    filedata = Regex.Replace(line, "^.+?>(.+)?(</d.+)", "$1");
                    filedata = Regex.Replace(filedata, "<.+?.>", "");
                    no_d = 0;
                    moku_num = 0;
                    jou_num = 0;
                    kou_num = 0;
                    nobetsu = no_h.ToString().PadLeft(2, '0') + no_s.ToString().PadLeft(2, '0') + no_ss.ToString().PadLeft(2, '0') + no_d.ToString().PadLeft(2, '0') + moku_num.ToString().PadLeft(2, '0') + jou_num.ToString().PadLeft(3, '0') + kou_num.ToString().PadLeft(2, '0');
                    mokuji_txt.AppendLine(nobetsu + "," +  filedata + "," + no_j);
                    filedata = "";
                }
                else if (line.Contains("SubsectionTitle"))
                {

                    no_d = no_d + 1;
                    no_j = Regex.Replace(line, "^.+id=\"(.+)?\".+", "$1");
                    filedata = Regex.Replace(line, "^.+?>(.+)?(</d.+)", "$1");
                    filedata = Regex.Replace(filedata, "<.+?.>", "");
                    moku_num = 0;
                    jou_num = 0;
                    kou_num = 0;
                    nobetsu = no_h.ToString().PadLeft(2, '0') + no_s.ToString().PadLeft(2, '0') + no_ss.ToString().PadLeft(2, '0') + no_d.ToString().PadLeft(2, '0') + moku_num.ToString().PadLeft(2, '0') + jou_num.ToString().PadLeft(3, '0') + kou_num.ToString().PadLeft(2, '0');
                    mokuji_txt.AppendLine(nobetsu + ","  + filedata + "," + no_j);
                    filedata = "";
                }
                else if (line.Contains("DivisionTitle"))
                {
                   
                    moku_num = moku_num + 1;
                    no_j = Regex.Replace(line, "^.+id=\"(.+)?\".+", "$1");
                    filedata = Regex.Replace(line, "^.+?>(.+)?(</d.+)", "$1");
                    filedata = Regex.Replace(filedata, "<.+?.>", "");
                    jou_num = 0;
                    kou_num = 0;
                    nobetsu = no_h.ToString().PadLeft(2, '0') + no_s.ToString().PadLeft(2, '0') + no_ss.ToString().PadLeft(2, '0') + no_d.ToString().PadLeft(2, '0') + moku_num.ToString().PadLeft(2, '0') + jou_num.ToString().PadLeft(3, '0') + kou_num.ToString().PadLeft(2, '0');
                    mokuji_txt.AppendLine(nobetsu + "," + filedata + "," + no_j);
                    filedata = "";
                }
                else if (line.Contains("class=\"AppdxTableTitle"))
                {
                    
                    // Appendix tables get a key of all nines. They are listed in page order, with
                    // anchors bbb0, bbb1 and so on matching the ids the color button inserted.
                    nobetsu = "999999999999999";
                    filedata = Regex.Replace(line, "<.+?>", "");
                    if (data_version == "1")
                    {
                        mokuji_txt.AppendLine(nobetsu + "," + filedata + ",bbb" + nf_bbb_Num);
                    }
                    else
                    {
                        mokuji_txt.AppendLine(nobetsu + "," + filedata + ",b" + nf_bbb_Num);
                    }
                    nf_bbb_Num = nf_bbb_Num + 1;
                }
                
                
            }
            
            sr.Close();


            // Mokuji.txt lives in the temp folder and is overwritten on every call. Mokuji1 reads
            // it from there.
            StreamWriter sw = new StreamWriter(workfolder + "\\Mokuji.txt"
           , false, Encoding.GetEncoding("utf-8"));
            sw.Write(mokuji_txt.ToString());
            sw.Close();
        }


        void Mokuji1(TreeView tv,TreeView tv2)
        {
            tv.Nodes.Clear();
            tv2.Nodes.Clear();

            int bbb_frg = 0;
            int bbb_node_frg = 0;
            int no_h = 0;
            int no_s = 0;

            int no_ss = 0;
            int no_d = 0;
            int moku_num = 0;
            int jou_num = 0;
            int kou_num = 0;
            int hu_num = 0;
            int hu_jou_num = 0;
            int bbb_num = 0;
            int tv2_jou_num = 1;

            int hu_frg = 0;

            //附則の有無による別表の位置
            int hu_umu = 0;

            // Root and 本則 nodes are created first, so index paths below always start at
            // Nodes[0].Nodes[0] for the main text.
            tv.Nodes.Add(houname);
            tv2.Nodes.Add(houname);
            tv.Nodes[0].Tag = "000";
            tv.Nodes[0].Nodes.Add("本則");
            tv.Nodes[0].Nodes[0].Tag = "honsoku";
            tv2.Nodes[0].Tag = "000";
            tv2.Nodes[0].Nodes.Add("本則");
            tv2.Nodes[0].Nodes[0].Tag = "honsoku";

            StreamReader sr = new StreamReader(workfolder + "\\Mokuji.txt", Encoding.GetEncoding("utf-8"));
            tv.BeginUpdate();
            tv2.BeginUpdate();

            // A gap in the numbering throws in the loop; the reader is closed and the trees are
            // released all the same.
            try
            {
            while (!sr.EndOfStream)
            {
                string line = sr.ReadLine();
                string[] line2 = line.Split(',');

                // The key's fixed-width fields are cut out in order: offsets 0, 2, 4, 6, 8 (two
                // digits each), 10 (three digits) and 13 (two digits).
                no_h = int.Parse(line2[0].Substring(0, 2));
                no_s = int.Parse(line2[0].Substring(2, 2));
                no_ss = int.Parse(line2[0].Substring(4, 2));
                no_d = int.Parse(line2[0].Substring(6, 2));
                moku_num = int.Parse(line2[0].Substring(8, 2));
                jou_num = int.Parse(line2[0].Substring(10, 3));
                kou_num = int.Parse(line2[0].Substring(13, 2));

                if (line2[1].Contains("附　則"))
                {
                    hu_frg = 1;
                    bbb_frg = 0;
                }
                if (line2[1].Contains("別表第") && hu_frg == 1)
                {
                    bbb_frg = 1;
                }

                if (hu_frg == 0)
                {
                    // Nodes are addressed by counter minus one at each level. For example, key
                    // 000200000000300 (chapter 2, article 3, no section) reaches
                    // Nodes[0].Nodes[0].Nodes[1] and adds the article as its third child. The
                    // nesting checks each level from part down, and the first zero level decides
                    // how deep the entry goes.
                    if (no_h == 0)
                    {
                        if (no_s == 0)
                        {
                            if (no_ss == 0)
                            {
                                if (no_d == 0)
                                {
                                    if (moku_num == 0)
                                    {
                                        // With no structural levels, articles sit directly under
                                        // 本則. Paragraph entries (kou_num above 0) go under the
                                        // article at jou_num - 1.
                                        if (kou_num == 0)
                                        {
                                            tv.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                            
                                            tv.Nodes[0].Nodes[0].Nodes[jou_num - 1].Tag = line2[2];

                                            tv2.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                            // tv2_jou_num counts the articles added to the flat list.
                                            // It is used as their index because the keys restart
                                            // under each chapter.
                                            tv2.Nodes[0].Nodes[0].Nodes[tv2_jou_num - 1].Tag = line2[2];
                                            tv2_jou_num = tv2_jou_num + 1;
                                            
                                        }
                                        else
                                        {
                                            tv.Nodes[0].Nodes[0].Nodes[jou_num - 1].Nodes.Add(line2[1]);
                                            tv.Nodes[0].Nodes[0].Nodes[jou_num - 1].Nodes[kou_num - 1].Tag= line2[2];
                                            
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (no_ss == 0)
                            {
                                // With jou_num 0 the entry is the chapter heading itself.
                                // Otherwise it is an article (kou_num 0) or one of that article's
                                // paragraphs.
                                if (jou_num == 0)
                                {
                                    tv.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                    tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Tag = line2[2];
                                }
                                else
                                {
                                    if (kou_num == 0)
                                    {
                                        tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes.Add(line2[1]);
                                        tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[jou_num - 1].Tag= line2[2];

                                        tv2.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                        tv2.Nodes[0].Nodes[0].Nodes[tv2_jou_num - 1].Tag = line2[2];
                                        tv2_jou_num = tv2_jou_num + 1;
                                    }
                                    else
                                    {
                                        tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[jou_num - 1].Nodes.Add(line2[1]);
                                        tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[jou_num - 1].Nodes[kou_num - 1].Tag= line2[2];
                                    }
                                }
                            }
                            else
                            {
                                if (no_d == 0)
                                {
                                    if (jou_num == 0)
                                    {
                                        tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes.Add(line2[1]);
                                        tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Tag= line2[2];
                                    }
                                    else
                                    {
                                        if (kou_num == 0)
                                        {
                                            tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes.Add(line2[1]);
                                            tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[jou_num - 1].Tag= line2[2];

                                            tv2.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                            tv2.Nodes[0].Nodes[0].Nodes[tv2_jou_num - 1].Tag = line2[2];
                                            tv2_jou_num = tv2_jou_num + 1;
                                        }
                                        else
                                        {
                                            tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[jou_num - 1].Nodes.Add(line2[1]);
                                            tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[jou_num - 1].Nodes[kou_num - 1].Tag= line2[2];
                                        }
                                    }
                                }
                                else
                                {
                                    if (moku_num == 0)
                                    {
                                        if (jou_num == 0)
                                        {
                                            tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes.Add(line2[1]);
                                            tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Tag= line2[2];
                                        }
                                        else
                                        {
                                            if (kou_num == 0)
                                            {
                                                tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes.Add(line2[1]);
                                                tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[jou_num - 1].Tag= line2[2];

                                                tv2.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                                tv2.Nodes[0].Nodes[0].Nodes[tv2_jou_num - 1].Tag = line2[2];
                                                tv2_jou_num = tv2_jou_num + 1;
                                            }
                                            else
                                            {
                                                tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[jou_num - 1].Nodes.Add(line2[1]);
                                                tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[jou_num - 1].Nodes[kou_num - 1].Tag= line2[2];
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (jou_num == 0)
                                        {
                                            tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes.Add(line2[1]);
                                            tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[moku_num - 1].Tag= line2[2];
                                        }
                                        else
                                        {
                                            if (kou_num == 0)
                                            {
                                                tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[moku_num - 1].Nodes.Add(line2[1]);
                                                tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[moku_num - 1].Nodes[jou_num - 1].Tag= line2[2];

                                                tv2.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                                tv2.Nodes[0].Nodes[0].Nodes[tv2_jou_num - 1].Tag = line2[2];
                                                tv2_jou_num = tv2_jou_num + 1;
                                            }
                                            else
                                            {
                                                tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[moku_num - 1].Nodes[jou_num - 1].Nodes.Add(line2[1]);
                                                tv.Nodes[0].Nodes[0].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[moku_num - 1].Nodes[jou_num - 1].Nodes[kou_num - 1].Tag= line2[2];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Part-level laws repeat the same descent with no_h as the first index, so
                        // a part's chapters, sections and articles sit one level deeper than in
                        // the part-less branch above.
                        if (no_s == 0)
                        {
                            if (jou_num == 0)
                            {
                                tv.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Tag = line2[2];
                            }
                            else
                            {
                                if (kou_num == 0)
                                {
                                    tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes.Add(line2[1]);
                                    tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[jou_num - 1].Tag= line2[2];

                                    tv2.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                    tv2.Nodes[0].Nodes[0].Nodes[tv2_jou_num - 1].Tag = line2[2];
                                    tv2_jou_num = tv2_jou_num + 1; 
                                }
                                else
                                {
                                    tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[jou_num - 1].Nodes.Add(line2[1]);
                                    tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[jou_num - 1].Nodes[kou_num - 1].Tag= line2[2];
                                }
                            }
                        }
                        else
                        {
                            if (no_ss == 0)
                            {
                                if (jou_num == 0)
                                {
                                    tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes.Add(line2[1]);
                                    tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Tag = line2[2];
                                }
                                else
                                {
                                    if (kou_num == 0)
                                    {
                                        tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes.Add(line2[1]);
                                        tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[jou_num - 1].Tag= line2[2];

                                        tv2.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                        tv2.Nodes[0].Nodes[0].Nodes[tv2_jou_num - 1].Tag = line2[2];
                                        tv2_jou_num = tv2_jou_num + 1;
                                    }
                                    else
                                    {
                                        tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[jou_num - 1].Nodes.Add(line2[1]);
                                        tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[jou_num - 1].Nodes[kou_num - 1].Tag= line2[2];
                                    }
                                }
                            }
                            else
                            {
                                if (no_d == 0)
                                {
                                    if (jou_num == 0)
                                    {
                                        tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes.Add(line2[1]);
                                        tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Tag= line2[2];
                                    }
                                    else
                                    {
                                        if (kou_num == 0)
                                        {
                                            tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes.Add(line2[1]);
                                            tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[jou_num - 1].Tag= line2[2];

                                            tv2.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                            tv2.Nodes[0].Nodes[0].Nodes[tv2_jou_num - 1].Tag = line2[2];
                                            tv2_jou_num = tv2_jou_num + 1;
                                        }
                                        else
                                        {
                                            tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[jou_num - 1].Nodes.Add(line2[1]);
                                            tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[jou_num - 1].Nodes[kou_num - 1].Tag= line2[2];
                                        }
                                    }
                                }
                                else
                                {
                                    if (moku_num == 0)
                                    {
                                        if (jou_num == 0)
                                        {
                                            tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes.Add(line2[1]);
                                            tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Tag= line2[2];
                                        }
                                        else
                                        {
                                            if (kou_num == 0)
                                            {
                                                tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes.Add(line2[1]);
                                                tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[jou_num - 1].Tag= line2[2];

                                                tv2.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                                tv2.Nodes[0].Nodes[0].Nodes[tv2_jou_num - 1].Tag = line2[2];
                                                tv2_jou_num = tv2_jou_num + 1;
                                            }
                                            else
                                            {
                                                tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[jou_num - 1].Nodes.Add(line2[1]);
                                                tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[jou_num - 1].Nodes[kou_num - 1].Tag= line2[2];
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (jou_num == 0)
                                        {
                                            tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes.Add(line2[1]);
                                            tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[moku_num - 1].Tag= line2[2];
                                        }
                                        else
                                        {
                                            if (kou_num == 0)
                                            {
                                                tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[moku_num - 1].Nodes.Add(line2[1]);
                                                tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[moku_num - 1].Nodes[jou_num - 1].Tag= line2[2];

                                                tv2.Nodes[0].Nodes[0].Nodes.Add(line2[1]);
                                                tv2.Nodes[0].Nodes[0].Nodes[tv2_jou_num - 1].Tag = line2[2];
                                                tv2_jou_num = tv2_jou_num + 1;
                                            }
                                            else
                                            {
                                                tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[moku_num - 1].Nodes[jou_num - 1].Nodes.Add(line2[1]);
                                                tv.Nodes[0].Nodes[0].Nodes[no_h - 1].Nodes[no_s - 1].Nodes[no_ss - 1].Nodes[no_d - 1].Nodes[moku_num - 1].Nodes[jou_num - 1].Nodes[kou_num - 1].Tag= line2[2];
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                else if (hu_frg == 1 && bbb_frg == 0)
                {
                    // The 附則 group is created on the first supplementary entry as the 本則 node's
                    // sibling at index 1, tagged with the first supplementary anchor.
                    if (hu_umu == 0)
                    {
                        tv.Nodes[0].Nodes.Add("附則");
                        tv.Nodes[0].Nodes[1].Tag = data_version == "1" ? "fff0" : "f0";

                        tv2.Nodes[0].Nodes.Add("附則");
                        tv2.Nodes[0].Nodes[1].Tag = data_version == "1" ? "fff0" : "f0";
                        hu_umu = 1;
                    }
                    if ( Regex.IsMatch(line2[1], "^第"))
                    {
                        hu_jou_num = hu_jou_num + 1;
                        tv.Nodes[0].Nodes[1].Nodes[hu_num - 1].Nodes.Add(line2[1]);
                        tv.Nodes[0].Nodes[1].Nodes[hu_num - 1].Nodes[hu_jou_num - 1].Tag = line2[2];

                        tv2.Nodes[0].Nodes[1].Nodes[hu_num - 1].Nodes.Add(line2[1]);
                        tv2.Nodes[0].Nodes[1].Nodes[hu_num - 1].Nodes[hu_jou_num - 1].Tag = line2[2];
                    }

                    else if (Regex.IsMatch(line2[1], "^[１|２|３|４|５|６|７|８|９]"))
                    {
                        
                    }
                    else
                    {
                        hu_num = hu_num + 1;
                        tv.Nodes[0].Nodes[1].Nodes.Add(line2[1]);
                        tv.Nodes[0].Nodes[1].Nodes[hu_num - 1].Tag = line2[2];

                        tv2.Nodes[0].Nodes[1].Nodes.Add(line2[1]);
                        tv2.Nodes[0].Nodes[1].Nodes[hu_num - 1].Tag = line2[2];
                        hu_jou_num = 0;
                    }
                 
                }

                // Appendix tables follow the supplementary group in the root's children. Each
                // table entry is added under the 別表 group in order.
                if (bbb_frg == 1)
                {
                    if (bbb_node_frg == 0)
                    {
                        tv.Nodes[0].Nodes.Add("別表");
                        // The 別表 node is child 1 when no 附則 node exists and child 2 when one does.
                        // hu_umu supplies that offset.
                        tv.Nodes[0].Nodes[hu_umu + 1].Tag = "bbb0";

                        tv2.Nodes[0].Nodes.Add("別表");
                        tv2.Nodes[0].Nodes[hu_umu + 1].Tag = "bbb0";
                        bbb_node_frg = 1;
                    }
                    bbb_num = bbb_num + 1;
                    tv.Nodes[0].Nodes[hu_umu + 1].Nodes.Add(line2[1]);
                    tv.Nodes[0].Nodes[hu_umu + 1].Nodes[bbb_num - 1].Tag = line2[2];

                    tv2.Nodes[0].Nodes[hu_umu + 1].Nodes.Add(line2[1]);
                    tv2.Nodes[0].Nodes[hu_umu + 1].Nodes[bbb_num - 1].Tag = line2[2];
                }

            }

            // The main tree opens only the root and 本則, while the flat article list is fully
            // expanded.
            tv.Nodes[0].Expand();
            tv.Nodes[0].Nodes[0].Expand();
            tv2.ExpandAll();
            }
            finally
            {
                sr.Close();
                tv.EndUpdate();
                tv2.EndUpdate();
            }

        }
        #endregion

        private void toolStripButton5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Navigates to the selected node's anchor in the loaded file, then scrolls back 80 pixels
        /// so the target sits below the top edge. The compatMode check picks the element that holds
        /// the scroll offset, as in the jump button.
        /// </summary>
        private async void treeView1_AfterSelectAsync(object sender, TreeViewEventArgs e)
        {
           

            // Tags are anchor ids, or "honsoku", "fff0" ("f0" in old files), "bbb0" and "000" for the group nodes. A tag
            // with no matching id leaves the view where the browser puts it.
            string node = treeView1.SelectedNode.Tag.ToString();

            webBrowser1.Navigate(houpass + "#" + node);

            await Task.Delay(1);

            Point scrollPos = Point.Empty;
            mshtml.HTMLDocument doc = (mshtml.HTMLDocument)webBrowser1.Document.DomDocument;
            string compatMode = doc.compatMode;
            mshtml.IHTMLElement2 element;
            if (compatMode == "CSS1Compat")
            {
                element = doc.documentElement as mshtml.IHTMLElement2;
            }
            else
            {
                element = webBrowser1.Document.Body.DomElement as mshtml.IHTMLElement2;
            }
            if (element != null)
            {
                scrollPos = new System.Drawing.Point(element.scrollLeft, element.scrollTop);
            }
            webBrowser1.Document.Window.ScrollTo(scrollPos.X, scrollPos.Y - 80);

        }


        /// <summary>
        /// Same navigation as the hierarchical tree, for the flat article list. Its Tags are the
        /// same anchor ids.
        /// </summary>
        private async void treeView2_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string node = treeView2.SelectedNode.Tag.ToString();

            webBrowser1.Navigate(houpass + "#" + node);

            await Task.Delay(1);
            
            Point scrollPos = Point.Empty;
            mshtml.HTMLDocument doc = (mshtml.HTMLDocument)webBrowser1.Document.DomDocument;
            string compatMode = doc.compatMode;
            mshtml.IHTMLElement2 element;
            if (compatMode == "CSS1Compat")
            {
                element = doc.documentElement as mshtml.IHTMLElement2;
            }
            else
            {
                element = webBrowser1.Document.Body.DomElement as mshtml.IHTMLElement2;
            }
            if (element != null)
            {
                scrollPos = new System.Drawing.Point(element.scrollLeft, element.scrollTop);
            }
            webBrowser1.Document.Window.ScrollTo(scrollPos.X, scrollPos.Y - 80);

        }


        #region 日付表示を漢数字から算用数字に直す
        /// <summary>
        /// Normalizes an era date to Arabic numerals by matching era, year, month and day
        /// separately and converting each number with kan_to_san. 令和二年四月一日 becomes 令和2年4月1日. A part
        /// that does not match becomes 0, so 元年 yields 0年, which the caller changes back.
        /// </summary>
        string Date_suuji(string nentsukihi)
        {
            string gengo = "";
            string nen = "";
            string tsuki = "";
            string hi = "";

            gengo = Regex.Match(nentsukihi, @"(令和|平成|昭和|大正|明治)").ToString();
            nen = Regex.Match(nentsukihi, @"([一二三四五六七八九十〇])+年").ToString();
            tsuki = Regex.Match(nentsukihi, "([一二三四五六七八九十〇])+月").ToString();
            hi = Regex.Match(nentsukihi, "([一二三四五六七八九十〇])+日").ToString();
            nen = kan_to_san(nen);
            tsuki = kan_to_san(tsuki);
            hi = kan_to_san(hi);
            return gengo + nen + "年" + tsuki + "月" + hi + "日";
        }
        #endregion


        #region 法律の読み込みその他
        /// <summary>
        /// Loads an already saved law: its path and file name become houpass and houname, the
        /// version comes from the header line, the file is shown, and both trees are rebuilt.
        /// data_version must be set before Mokuji so the anchor prefixes match the file's ids.
        /// </summary>
        public void Open_law(string law_pass)
        {
            houpass = law_pass;
            houname = Path.GetFileNameWithoutExtension(law_pass);
            StreamReader re = new StreamReader(law_pass, Encoding.GetEncoding("utf-8"));
            string titles = re.ReadLine();
            re.Close();
            string[] wkwk = new string[5];
            // Files written by the color button begin with the comment header, whose fifth comma
            // field is the version. Files starting directly with the doctype are treated as
            // version "0" and use f/b prefixes.
            if (!titles.Contains("DOCTYPE"))
            {
                wkwk = titles.Split(',');
                data_version = wkwk[4];
            }
            else
            {
                data_version = "0";
            }

            webBrowser2.Visible = false;
            webBrowser1.Navigate(law_pass);
            Mokuji(law_pass);
            Mokuji1(treeView1, treeView2);
            this.Text = form_title + "   " + houname;

            //ブラウザの表示倍率
            var document = (mshtml.IHTMLWindow2)webBrowser1.Document.Window.DomWindow;
            dynamic screen = document.screen;
            int zoom = screen.deviceXDPI * 100 / 96;
            toolStripSplitButton1.Text = zoom.ToString() + "%";
        }
        #endregion


        /// <summary>
        /// Opens a saved law. With user_licence 0 a file dialog starting in the library folder is
        /// used and the file is loaded here. Otherwise the law_list form gets this form to work
        /// with. In both cases the book-search button text is rebuilt from houname afterwards.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)

        {

            if (user_licence == 0)
            {
                string pass = libraryfolder;

                openFileDialog1.InitialDirectory = pass;
                openFileDialog1.Filter = "html files (*.html)|*.html";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //Read the contents of the file into a stream
                    try
                    {
                        // OpenFile confirms the chosen file can be opened. Any exception while
                        // opening or building the trees is reported in a message box instead of
                        // ending the program.
                        Stream fs = openFileDialog1.OpenFile();
                        if (fs != null)
                        {
                            houpass = openFileDialog1.FileName;
                            houname = Path.GetFileNameWithoutExtension(houpass);

                            webBrowser2.Visible = false;
                            webBrowser1.Navigate(houpass);
                            Mokuji(houpass);
                            Mokuji1(treeView1, treeView2);

                        }
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }
                // These lines run even when the dialog is cancelled, so the title and zoom label
                // are refreshed for whatever law was already loaded.
                this.Text = form_title + "   " + houname;

                //ブラウザの表示倍率
                var document2 = (mshtml.IHTMLWindow2)webBrowser1.Document.Window.DomWindow;
                dynamic screen = document2.screen;
                int zoom = screen.deviceXDPI * 100 / 96;
                toolStripSplitButton1.Text = zoom.ToString() + "%";
            }

            else
            {
                law_list frm_list = new law_list(this);
                frm_list.ShowDialog();
            }


            string btntext;
            btntext = Regex.Replace(houname, "(^.+?)(（.+)", "$1");
            toolStripButton14.Text = btntext + "に関する書籍を探す。";

        }

        #region 目次の操作
        /// <summary>
        /// BeginUpdate and EndUpdate around the expand or collapse keep the tree from redrawing
        /// once per node.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {

            treeView1.BeginUpdate();


            treeView1.ExpandAll();
            treeView1.EndUpdate();
        }

        /// <summary>
        /// Shared by the 全て閉じる button and the hidden 前へ button. It collapses every node of the
        /// hierarchical tree.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {

            treeView1.BeginUpdate();


            treeView1.CollapseAll();
            treeView1.EndUpdate();
        }

        /// <summary>
        /// Expands only the selected node and its descendants. With nothing selected, the button
        /// does nothing.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {

            if (treeView1.SelectedNode != null)
            {

                treeView1.BeginUpdate();
                treeView1.SelectedNode.ExpandAll();
                treeView1.EndUpdate();
            }

        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {

            if (treeView1.SelectedNode != null)
            {


                treeView1.BeginUpdate();
                treeView1.SelectedNode.Collapse();
                treeView1.EndUpdate();
            }

        }
        #endregion
        /// <summary>
        /// The article fields take numbers, so the IME is turned off on click. The search box click
        /// turns it back to Hiragana.
        /// </summary>
        private void toolStripTextBox2_Click(object sender, EventArgs e)
        {
            toolStrip4.ImeMode = ImeMode.Off;
            toolStripTextBox2.SelectAll();
        }

        /// <summary>
        /// Wired to all four jump fields, so Enter in any of them runs the jump.
        /// </summary>
        private void toolStripTextBox2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) toolStripButton4.PerformClick();
        }

        private void toolStripTextBox3_Click(object sender, EventArgs e)
        {
            toolStripTextBox3.SelectAll();
        }

        private void toolStripTextBox4_Click(object sender, EventArgs e)
        {
            toolStripTextBox4.SelectAll();
        }

        private void toolStripTextBox5_Click(object sender, EventArgs e)
        {
            toolStripTextBox5.SelectAll();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Passing a folder path to Process.Start opens it in the shell's file window.
        /// </summary>
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start(libraryfolder);
        }



        /// <summary>
        /// The settings form is modeless, so this form stays usable while it is open.
        /// </summary>
        private void 変更ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Form change_form = new basic_setting();
            change_form.Show();
        }

        #region 以下、ソース取得
        /// <summary>
        /// Copies the selected part of the page to the clipboard as a standalone HTML document.
        /// head, head2 and head3 supply a title (houname), an embedded stylesheet that styles the
        /// classes this form emits (t, u, date, date1, date2, kijun) and the law layout classes,
        /// and wrappers matching the saved file's body. The selection's markup goes inside, and the
        /// wrappers are closed.
        /// </summary>
        private void 選択部分のソースの取得CSS有りToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
            string head = "<html><head><meta http-equiv=\"Content - Type\" content=\"text / html; " +
                "charset = utf - 8\" /><title>";

            string head2 = "</title><style type=\"text/css\">.t { font-size:midium; color:#2893EF;}" +
                ".t .t { font-size:midium;	color:#090;}.t .t .t { font-size:midium; font-style:italic; color:#" +
                "B35CFF;}.u { font-size:midium; color:#000000; background-color:sandybrown;}.u .u {" +
                " color:#000000; background-color:gold;}.u .t { color:royalblue;background-color:#" +
                "FFA74D;}.kw1 { background-color:#FFFF00; color:#FF0000;}.kw2 { background-color:#" +
                "FF99FF; color:#0000FF;}.kw3 { background-color:#33FF66; color:#FF6633;}.sw1 { ba" +
                "ckground-color:#FFFF00; color:#FF0000; font-style:normal; font-weight:bold;}.b{" +
                "	font-weight:bold;	font-family:UD デジタル 教科書体 N-B,IPAexゴシック,メイリオ;	}.date{	fon" +
                "t-weight:bold;	background: linear-gradient(transparent 0%, #a7d6ff 50%);	}.t .date{ color" +
                ":royalblue;	font-weight:bold;	background: linear-gradient(transparent 0%, #a7d6ff 50%);	}.date1 {	fon" +
                "t-weight:bold;	background-color:greenyellow;	}.t .date1 {	font-weight:bold; color:royalblue;	bac" +
                "kground-color:greenyellow;	}.date2 {	font-weight:bold;	background-color:pink;	}.t .date2 { color:ro" +
                "yalblue;	font-weight:bold;	background-color: pink;	}.line{	text-decoration:underline	}.kijun" +
                "{ font-size:small;	font-family:UD デジタル 教科書体 N-R,IPAexゴシック,メイリオ,ヒラギノ角ゴシック;}.LawBody " +
                "{	margin: 2em;	margin-right:1cm;	text-align: left;	line-height: 180%;	font-family:'UD Digi" +
                " Kyokasho N-R',IPAexゴシック,メイリオ,ヒラギノ角ゴシック;	line-height:1.8em;	background-position:left;	backgro" +
                "und-repeat:repeat-y;	margin-top:0.5em;}.PromulgateBody {	text-indent: 1em;}.ImperialSignatur" +
                "e {	margin-left: 1em;}.PromulgateDate {	margin-left: 2em;}.LawTitle {	margin-left: -1em;	t" +
                "ext-shadow: 0px 1px 1px rgba(0,0,0,0.3);	font-size: x-large;	background: linear-gradient(" +
                "transparent 70%, #a7d6ff 70%);	margin-top:1em;	margin-bottom:1.5em;}.LawNum {	}.LawTitle_text" +
                " {	}.EnactStatement {	text-indent: 1em;}.PartTitle {	margin-left: 2em;	color:#0000FF;	mar" +
                "gin-top:2em;	text-shadow: 0px 1px 1px rgba(0,0,0,0.3);}.ChapterTitle {	margin-left: 3em;	color:" +
                "#0000FF;	margin-top:1.5em;	text-shadow: 0px 1px 1px rgba(0,0,0,0.3);}.SectionTitle {	margin-" +
                "left: 4em;	color:#0000FF;	margin-top:1em;	text-shadow: 0px 1px 1px rgba(0,0,0,0.3);}.Subsect" +
                "ionTitle {	margin-left: 5em;	color:#0000FF;	margin-top:0.5em;	text-shadow: 0px 1px 1px rgba" +
                "(0,0,0,0.3);}.DivisionTitle {	margin-left: 6em;	color:#0000FF;	margin-top:0.5em;	text-shado" +
                "w: 0px 1px 1px rgba(0,0,0,0.3);}.Article {	}/*　条文見出し　*/.ArticleCaption {	padding:4px 6px;back" +
                "ground:#FDD077;	border-color:blue blue #FFFFFF #FFFFFF blue blue;	border-width:0 0 1px 15px;	bor" +
                "der-style:solid;	font-size:large;	font-family:'UD Digi Kyokasho N-R',IPAexゴシック,メイリオ;	color:#0000" +
                "F4;	text-align:justify;	/*text-shadow: 0px 1px 1px rgba(0,0,0,0.3);*/	position: relative;	background:" +
                "#FFFFCA;	padding: 0.2em 0.5em;	margin-top:1.5em;	margin-left:-1em;	margin-bottom:0.5em;}.Preamble {	ma" +
                "rgin-bottom: 1em;}.Paragraph {	margin-left: 0px;	margin-top: 0.7em;	margin-right: 1em;}.Paragr" +
                "aph:hover {		background-color:aliceblue;	outline-width:thin;	outline-style:solid;	outline-col" +
                "or:blue;}.Item {	margin-left: 1em;	margin-right: 1em;	}.Item:hover{	background-color:white;	" +
                "outline-width:thin;	outline-style:solid;	outline-color:blue;	}.Item_noi {	margin-left: 0px;}.Sub" +
                "item1 {	margin-left: 1em;	margin-right: 1em;}.Subitem1:hover {	background-color:lavenderblu" +
                "sh;}.Subitem2 {	margin-left: 1em;	margin-right: 1em;}.Subitem2:hover {	background-color:whit" +
                "e;}.Subitem3 {	margin-left: 1em;	margin-right: 1em;}.Subitem3:hover {	background-color:cornsi" +
                "lk;}.Subitem4 {	margin-left: 1em;	margin-right: 1em;}.Subitem4:hover {	background-color:white;" +
                "}.Subitem5 {	margin-left: 1em;	margin-right: 1em;}.Subitem6 {	margin-left: 1em;	margin-righ" +
                "t: 1em;}.Subitem7 {	margin-left: 1em;	margin-right: 1em;}.Subitem8 {	margin-left: 1em;	margin" +
                "-right: 1em;}.Subitem9 {	margin-left: 1em;	margin-right: 1em;}.Subitem10 {	margin-left: 1em;}." +
                "TableColumn > .Subitem2 {	margin-left: 2em;}.NewProvision > .Subitem2 {	margin-left: 2em;}.Tabl" +
                "eColumn > .Subitem3 {	margin-left: 3em;}.NewProvision > .Subitem3 {	margin-left: 3em;}.TableC" +
                "olumn > .Subitem4 {	margin-left: 4em;}.NewProvision > .Subitem4 {	margin-left: 4em;}.TableColu" +
                "mn > .Subitem5 {	margin-left: 5em;}.NewProvision > .Subitem5 {	margin-left: 5em;}.TableColumn >" +
                " .Subitem6 {	margin-left: 6em;}.NewProvision > .Subitem6 {	margin-left: 6em;}.TableColumn > .Subite" +
                "m7 {	margin-left: 7em;}.NewProvision > .Subitem7 {	margin-left: 7em;}.TableColumn > .Subitem8 {	ma" +
                "rgin-left: 8em;}.NewProvision > .Subitem8 {	margin-left: 8em;}.TableColumn > .Subitem9 {	margin-l" +
                "eft: 9em;}.NewProvision > .Subitem9 {	margin-left: 9em;}.TableColumn > .Subitem10 {	margin-left:" +
                " 10em;}.NewProvision > .Subitem10 {	margin-left: 10em;}.List {	margin-left: 2em;}.QuoteStruct > .Li" +
                "st {	text-indent: 0px; margin-left: 0px;}.Sublist1 {	margin-left: 1em;}.Sublist2 {	margin-left: 1em;}.S" +
                "ublist3 {	margin-left: 1em;}.ParagraphCaption {	margin-left: 1em;}.ParagraphSentence {	text-indent: -" +
                "1em; margin-left: 1em;}.ParagraphSentence_old {	text-indent: -1em; margin-left: 1em;}.ParagraphSentence_noi" +
                " {	text-indent: 1em; margin-left: 0em;}.ParagraphSentence_noi_old {	text-indent: 0em; margin-left: 0em" +
                ";}td .ParagraphSentence_noi {	text-indent: 0em; margin-left: 0em;}.AmendProvisionSentence {	text-ind" +
                "ent: 1em;}.ItemSentence {	text-indent: -1em; margin-left: 1em;}.ItemSentence2 {	margin-left: 1em;" +
                "}.Subitem1Sentence {	text-indent: -1em; margin-left: 1em;}.Subitem1Sentence2 {	margin-left: 1em;}.S" +
                "ubitem2Sentence {	text-indent: -1em; margin-left: 1em;}.Subitem2Sentence2 {	margin-left: 1em;}.Subi" +
                "tem3Sentence {	text-indent: -1em; margin-left: 1em;}.Subitem3Sentence2 {	margin-left: 1em;}.Suppl" +
                "ProvisionLabel {	margin-left: 3em;	color:#0000FF;	margin-top:1.5em;}.Remarks {	text-indent: -1" +
                "em; margin-left: 2em;}.TableColumn .Remarks {	text-indent: -1em; margin-left: 1em;}.FigStructTitle" +
                " {	margin-left: 1em;}.NoteStructTitle {	margin-left: 1em;}.StyleStructTitle {	margin-left: 1em;}.F" +
                "ormatStructTitle {	margin-left: 1em;}.Fig {	margin-left: 1em;}.Note {	margin-left: 1em;}.Style " +
                "{	margin-left: 1em;}.Format {	margin-left: 1em;}.AppdxTable {	margin-top: 1em;}.AppdxTableTitl" +
                "e {	text-indent: -1em; margin-left: 1em;}.AppdxNote {	margin-top: 1em;}.AppdxStyle {	margin-t" +
                "op: 1em;}.AppdxFig {	margin-top: 1em;}.AppdxFormat {	margin-top: 1em;}.SupplProvisionAppdxTable" +
                "Title {	text-indent: -1em; margin-left: 1em;}.TableStructTitle {	margin-left: 1em;}.Table {	ma" +
                "rgin-left: 1em;}.AmendProvision {	}.Signature {	text-align: right;}.LawBody table {	border" +
                "-collapse: collapse;}td.TableColumn {	padding: 3pt 5pt; line-height: 150%;}.TableColumn .Sentence {" +
                "	text-indent: 0px; start-indent: 0;}.border_top_1 {	border-top-color: rgb(102, 102, 102); bo" +
                "rder-top-width: 1pt; border-top-style: solid;}.border_top_solid {	border-top-color: rgb(102" +
                ", 102, 102); border-top-width: 1pt; border-top-style: solid;}.border_top_0 {	border-top-color:" +
                " rgb(102, 102, 102); border-top-width: 0pt; border-top-style: solid;}.border_top_none {	border" +
                "-top-color: rgb(102, 102, 102); border-top-width: 0pt; border-top-style: solid;}.border_top_dotte" +
                "d {	border-top-color: rgb(102, 102, 102); border-top-width: 1pt; border-top-style: dotted;}.border" +
                "_top_double {	border-top-color: rgb(102, 102, 102); border-top-width: 3px; border-top-style: double;}." +
                "border_right_1 {	border-right-color: rgb(102, 102, 102); border-right-width: 1pt; border-right-style" +
                ": solid;}.border_right_solid {	border-right-color: rgb(102, 102, 102); border-right-width: 1pt; borde" +
                "r-right-style: solid;}.border_right_0 {	border-right-color: rgb(102, 102, 102); border-right-width" +
                ": 0pt; border-right-style: solid;}.border_right_none {	border-right-color: rgb(102, 102, 102);" +
                " border-right-width: 0pt; border-right-style: solid;}.border_right_dotted {	border-right-color" +
                ": rgb(102, 102, 102); border-right-width: 1pt; border-right-style: dotted;}.border_right_double {" +
                "	border-right-color: rgb(102, 102, 102); border-right-width: 3px; border-right-style: double;}.bo" +
                "rder_bottom_1 {	border-bottom-color: rgb(102, 102, 102); border-bottom-width: 1pt; border-b" +
                "ottom-style: solid;}.border_bottom_solid {	border-bottom-color: rgb(102, 102, 102); border-botto" +
                "m-width: 1pt; border-bottom-style: solid;}.border_bottom_0 {	border-bottom-color: rgb(102, 102" +
                ", 102); border-bottom-width: 0pt; border-bottom-style: solid;}.border_bottom_none {	border-bot" +
                "tom-color: rgb(102, 102, 102); border-bottom-width: 0pt; border-bottom-style: solid;}.border_bott" +
                "om_dotted {	border-bottom-color: rgb(102, 102, 102); border-bottom-width: 1pt; border-bottom" +
                "-style: dotted;}.border_bottom_double {	border-bottom-color: rgb(102, 102, 102); border-bottom-wid" +
                "th: 3px; border-bottom-style: double;}.border_left_1 {	border-left-color: rgb(102, 102, 102); bord" +
                "er-left-width: 1pt; border-left-style: solid;}.border_left_solid {	border-left-color: rgb(102, 102" +
                ", 102); border-left-width: 1pt; border-left-style: solid;}.border_left_0 {	border-left-color: r" +
                "gb(102, 102, 102); border-left-width: 0pt; border-left-style: solid;}.border_left_none {	border-le" +
                "ft-color: rgb(102, 102, 102); border-left-width: 0pt; border-left-style: solid;}.border_left_dotted" +
                " {	border-left-color: rgb(102, 102, 102); border-left-width: 1pt; border-left-style: dotted;}" +
                ".border_left_double {	border-left-color: rgb(102, 102, 102); border-left-width: 3px; border-left" +
                "-style: double;}.line-break {	text-align: right;}.Unknown {	color: red;}.Quote .TableStruct {	text-i" +
                "ndent: 0px; margin-left: 0px;}.TOCChapterTitleNum {	line-height: 1.5em; margin-right: 1em;}.TOCChapte" +
                "rTitleBody {	line-height: 1.5em;}.SupplNote {	margin-left: 2em;}.Hide {	display: none;}.QuoteStruct {" +
                "	vertical-align: middle; display: inline-block;}.LawNum {	font-weight: bold;" +
                "}.LawTitle {	font-weight: bold;}.PartTitle {	font-weight: bold;}.ChapterTitle {	font-weight: bold;}.SectionTitle {	" +
                "font-weight: bold;}.SubsectionTitle {	font-weight: bold;}.DivisionTitle {	font-weight: bold;}" +
                ".ArticleTitle {	font-family:'UD Digi Kyokasho N-R',IPAexゴシック,メイリオ,ヒラギノ角ゴシック;	font-weight: bold;	color:n" +
                "avy;}.ParagraphNum {	font-family:'UD Digi Kyokasho N-B',IPAexゴシック,メイリオ,ヒラギノ角ゴシック;	font-weight: bo" +
                "ld;	color:navy;}.ItemTitle {	font-family:'UD Digi Kyokasho N-B',IPAexゴシック,メイリオ,ヒラギノ角ゴシック;	font-" +
                "weight: bold;	color:navy;}.Subitem1Title {	font-family:'UD Digi Kyokasho N-B',IPAexゴシック,メイリオ,ヒラ" +
                "ギノ角ゴシック;	font-weight: bold;	color:navy;}.Subitem2Title {	font-family:'UD Digi Kyokasho N-B',IPAexゴ" +
                "シック,メイリオ,ヒラギノ角ゴシック;	font-weight: bold;	color:navy;}.Subitem3Title {	font-family:'UD Digi Kyo" +
                "kasho N-B',IPAexゴシック,メイリオ,ヒラギノ角ゴシック;	font-weight: bold;	color:navy;}.Subitem4T" +
                "itle {	font-family:'UD Digi Kyokasho N-B',IPAexゴシック,メイリオ,ヒラギノ角ゴシック;	font-weight: bold;	" +
                "color:navy;}.Subitem5Title {	font-family:'UD Digi Kyokasho N-B',IPAexゴシック,メイリオ,ヒラギノ角ゴシック" +
                ";	font-weight: bold;	color:navy;}.Subitem6Title {	font-family:'UD Digi Kyokasho N-B',IPAexゴシック,メイリオ,ヒ" +
                "ラギノ角ゴシック;	font-weight: bold;	color:navy;}.Subitem7Title {	font-family:'UD Digi Kyokasho N-B',IPAexゴ" +
                "シック,メイリオ,ヒラギノ角ゴシック;	font-weight: bold;	color:navy;}	font-family:'UD Digi Kyokasho N-B',IPAexゴ" +
                "シック,メイリオ,ヒラギノ角ゴシック;.Subitem8Title {	font-weight: bold;	color:navy;}	font-family:" +
                "'UD Digi Kyokasho N-B',IPAexゴシック,メイリオ,ヒラギノ角ゴシック;.Subitem9Title {	font-weight: bold;	color:" +
                "navy;}.Subitem10Title {	font-family:'UD Digi Kyokasho N-B',IPAexゴシック,メイリオ,ヒラギノ角ゴシック;	" +
                "font-weight: bold;	color:navy;}.SupplProvisionLabel {	font-weight: bold;}.AppdxTableTitle {	font" +
                "-weight: bold;}.AppdxStyleTitle {	font-weight: bold;}.AppdxFigTitle {	font-weight: bold;}.Appd" +
                "xFormatTitle {	font-weight: bold;}.AppdxNoteTitle {	font-weight: bold;}.ArithFormulaNum" +
                " {	font-weight: bold;}.SupplProvisionAppdxStyleTitle {	font-weight: bold;}.SupplProvisi" +
                "onAppdxTableTitle {	font-weight: bold;}tr:nth-child(2n) {    	background-color:floralwhite;}</style><" +
                "/head>";

            string head3 = "<body><section><div><div class=\"LawBody\">";

            mshtml.IHTMLDocument2 doc = (mshtml.IHTMLDocument2)webBrowser1.Document.DomDocument;
            // The selection's text range supplies the markup. Clipboard.SetText does not accept an
            // empty string, so a selection must exist.
            mshtml.IHTMLTxtRange selectedText = (mshtml.IHTMLTxtRange)((dynamic)doc.selection).createRange();
            string htmlText = selectedText.htmlText;
            Clipboard.SetText(head + houname + head2 + head3 + htmlText + "</div></div></section></body></html>");
        }



        



        /// <summary>
        /// Same selection capture as above, but copies only the raw markup with no head or
        /// stylesheet.
        /// </summary>
        private void 選択部分のソースの取得CSS無しToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mshtml.IHTMLDocument2 doc = (mshtml.IHTMLDocument2)webBrowser1.Document.DomDocument;
            mshtml.IHTMLTxtRange selectedText = (mshtml.IHTMLTxtRange)((dynamic)doc.selection).createRange();
            string htmlText = selectedText.htmlText;
            Clipboard.SetText(htmlText);
       }
        #endregion

        private void execcommand1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Applies a yellow background to the current selection in the loaded document.
            webBrowser1.Document.ExecCommand("BackColor", false, "yellow");

        }
        #region ここから検索機能

        /// <summary>
        /// Backward search: the range is widened to the start of the document, its end is pulled
        /// back one character before the current selection, and findText is called with a negative
        /// count so it searches backwards.
        /// </summary>
        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {

            string word = toolStripTextBox6.Text;

            //キーワードが見つかったか
            bool okStr = false;

            //WebBrowserのドキュメント
            if (webBrowser1.Document != null)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                mshtml.IHTMLDocument2 doc2 = htmldoc.DomDocument as mshtml.IHTMLDocument2;

                mshtml.IHTMLTxtRange range = (doc2.selection).createRange() as mshtml.IHTMLTxtRange;
                range.moveStart("textedit", -1);
                if (range.text != null) range.moveEnd("character", -1);
                else range.moveEnd("textedit", 1);
                okStr = range.findText(word, -1, 2);
                if (okStr)
                {
                    range.scrollIntoView(true);
                    range.select();

                }
                else
                {
                    MessageBox.Show("「" + word + "」は見つかりませんでした。");
                }
             }

           
        }


        /// <summary>
        /// Forward search from just after the current selection's start to the document end. A
        /// match is scrolled into view and selected, so the next click continues after it. With no
        /// match, a message names the word.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            string word = toolStripTextBox6.Text;

            //キーワードが見つかったか
            bool okStr = false;

            //WebBrowserのドキュメント
            if (webBrowser1.Document != null)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                mshtml.IHTMLDocument2 doc2 = htmldoc.DomDocument as mshtml.IHTMLDocument2;

                mshtml.IHTMLTxtRange range = (doc2.selection).createRange() as mshtml.IHTMLTxtRange;
                if (range.text != null) range.moveStart("character", 1);
                range.moveEnd("textedit", 1);
               okStr = range.findText(word, 1, 2);
                if (okStr)
                {
                    range.scrollIntoView(true);
                    range.select();

                }
                else
                {
                    MessageBox.Show("「" + word + "」は見つかりませんでした。");
                }

            }

        }
        #endregion

        private void toolStripButton11_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the browser's optical zoom through the ActiveX control's ExecWB. zoomSize carries
        /// the percentage in and val receives the output. Each menu item below passes its own
        /// percentage and labels the split button to match.
        /// </summary>
        private void Wb_zoom(int zoom)
        {
            SHDocVw.WebBrowser wb_active = (SHDocVw.WebBrowser)webBrowser1.ActiveXInstance;
            // OLECMDID_OPTICAL_ZOOM takes a percentage in zoomSize.
            object zoomSize = zoom;
            object val = IntPtr.Zero;
            wb_active.ExecWB(SHDocVw.OLECMDID.OLECMDID_OPTICAL_ZOOM, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER, ref zoomSize, ref val);

        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            Wb_zoom(80);
            toolStripSplitButton1.Text = "80%";
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
        {
            Wb_zoom(85);
            toolStripSplitButton1.Text = "85%";
        }

        private void toolStripMenuItem13_Click(object sender, EventArgs e)
        {
            Wb_zoom(90);
            toolStripSplitButton1.Text = "90%";
        }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            Wb_zoom(95);
            toolStripSplitButton1.Text = "95%";
        }

        private void toolStripMenuItem15_Click(object sender, EventArgs e)
        {
            Wb_zoom(100);
            toolStripSplitButton1.Text = "100%";
        }

        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            Wb_zoom(105);
            toolStripSplitButton1.Text = "105%";
        }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            Wb_zoom(110);
            toolStripSplitButton1.Text = "110%";
        }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            Wb_zoom(115);
            toolStripSplitButton1.Text = "115%";
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        {
            Wb_zoom(120);
            toolStripSplitButton1.Text = "120%";
        }

        /// <summary>
        /// Steps the zoom from the value read off the screen DPI. Below 80 or above 115 it resets
        /// to 100. At 80–100 it drops by 5, and above 100 up to 115 it rises by 4. From 100 the
        /// clicks go 95, 90, 85, 80, 75 and then back to 100. From 105 they go 109, 113, 117 and
        /// then back to 100.
        /// </summary>
        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {

            var document = (mshtml.IHTMLWindow2)webBrowser1.Document.Window.DomWindow;
            dynamic screen = document.screen;

            int zoom = screen.deviceXDPI * 100 / 96;
            if (zoom < 80 || zoom > 115)
            {
                zoom = 100;

            }
            else if (zoom <= 100)
            {
                zoom = zoom - 5;
            }
            else if (zoom <= 115)
            {
                zoom = zoom + 4;
            }


            toolStripSplitButton1.Text = zoom.ToString() + "%";
            var wb_active = (SHDocVw.WebBrowser)webBrowser1.ActiveXInstance;


            object zoomSize = zoom;
            object val = IntPtr.Zero;

            wb_active.ExecWB(SHDocVw.OLECMDID.OLECMDID_OPTICAL_ZOOM, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_DONTPROMPTUSER, ref zoomSize, ref val);
        }

        private void toolStripTextBox6_Click(object sender, EventArgs e)
        {
            toolStrip4.ImeMode = ImeMode.Hiragana;

        }

        #region エンターキー入力
        /// <summary>
        /// Enter with text present runs the law search, and Handled stops the key being processed
        /// further. Any other key turns the text black, replacing the gray of the placeholder. With
        /// an empty box the handler returns early, so Enter does nothing there.
        /// </summary>
        private void toolStripTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (toolStripTextBox1.Text == "")
            {
                return;
            }
            if (e.KeyChar == '\r')
            {
                toolStripButton1.PerformClick();
                e.Handled = true;
            }
            else
            {
                toolStripTextBox1.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Clears the gray placeholder on the first click so typing starts in an empty box. Text
        /// the user entered is left alone.
        /// </summary>
        private void toolStripTextBox1_Click(object sender, EventArgs e)
        {
            if (toolStripTextBox1.Text == "ここに法令名を入力")
            {
                toolStripTextBox1.Text = "";
            }
        }

        /// <summary>
        /// Enter runs the jump and then selects the article field's text, so a new number replaces
        /// the old one.
        /// </summary>
        private void toolStripTextBox2_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (toolStripTextBox2.Text == "")
            {
                return;
            }
            if (e.KeyChar == '\r')
            {
                toolStripButton4.PerformClick();
                e.Handled = true;
                toolStripTextBox2.SelectAll();
            }
        }

        private void toolStripTextBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (toolStripTextBox3.Text == "")
            {
                return;
            }
            if (e.KeyChar == '\r')
            {
                toolStripButton4.PerformClick();
                e.Handled = true;
            }
        }

        private void toolStripTextBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (toolStripTextBox4.Text == "")
            {
                return;
            }
            if (e.KeyChar == '\r')
            {
                toolStripButton4.PerformClick();
                e.Handled = true;
            }
        }

        private void toolStripTextBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (toolStripTextBox5.Text == "")
            {
                return;
            }
            if (e.KeyChar == '\r')
            {
                toolStripButton4.PerformClick();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter in the search box runs a forward search, as the 次へ button does.
        /// </summary>
        private void toolStripTextBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (toolStripTextBox6.Text == "")
            {
                return;
            }
            if (e.KeyChar == '\r')
            {
                toolStripButton10.PerformClick();
                e.Handled = true;
            }
        }
        #endregion

        /// <summary>
        /// Replaces the library's law_view.css with the current one from the css_site host. The
        /// download overwrites the file and times out after 6000 ms. Every saved law links this
        /// file, so all of them pick up the new colors when reloaded.
        /// </summary>
        private void 最新のカラー設定を取得するをToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Microsoft.VisualBasic.Devices.Network my = new Microsoft.VisualBasic.Devices.Network();
            // No progress dialog (showUI false): Mono's dialog has no controls and throws after the
            // old stylesheet has been deleted.
            my.DownloadFile(System.Configuration.ConfigurationManager.AppSettings["css_site"] + "/data/law_view.css", libraryfolder + "\\css\\law_view.css", "", "", false, 6000, true, Microsoft.VisualBasic.FileIO.UICancelOption.DoNothing);
        }

        /// <summary>
        /// Clears the article, branch and paragraph fields and puts the cursor back in the article
        /// field for a new jump.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            toolStripTextBox2.Text = "";
            toolStripTextBox3.Text = "";
            toolStripTextBox4.Text = "";
            toolStripTextBox5.Text = "";
            toolStripTextBox2.Focus();
        }


        #region 書籍リンク取得
        /// <summary>
        /// Opens a product search for books about the current law in the default browser. The
        /// keyword is URL-encoded between the fixed prefix and suffix. With no law loaded, a fixed
        /// keyword is used.
        /// </summary>
        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            string amazon1 = "https://www.amazon.co.jp/s/ref=as_li_ss_tl?__mk_ja_JP=%E3%82%AB%E3%82%BF%E3%82%AB%E3%83%8A&url=search-alias=aps&field-keywords=";
            string amazon2 = "&linkCode=sl2&tag=YOUR_ASSOCIATE_TAG&linkId=YOUR_LINK_ID";
            string keyword;

            if (houname == "")
            {
                keyword = "税法条文　攻略本";

            }
            else
            {
                // The effective date and last update in brackets are dropped, as on the button, so
                // the search uses the bare law name.
                keyword = Regex.Replace(houname, "(^.+?)(（.+)", "$1");
            }

            Process.Start(amazon1 + System.Web.HttpUtility.UrlEncode(keyword) + amazon2);


        }
        #endregion

        /// <summary>
        /// Hides webBrowser2. It shares the filled panel with webBrowser1 and was added first, so
        /// it is in front, and hiding it uncovers the law view.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            webBrowser2.Visible = false;
        }

        #region 未施行法令
       
        /// <summary>
        /// Fetches the list of laws not yet in force as UTF-8 and saves it in the temp folder.
        /// target="_blank" is removed so links open in webBrowser1, and site-relative search paths
        /// are made absolute so they still work from a local file. Because workfolder ends with a
        /// separator, the file name can be appended directly.
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            //html取り込み
            string url = System.Configuration.ConfigurationManager.AppSettings["elaws_site"] + "/search/html/miseko.html";
            WebClient wc = new WebClient();

            // 取得先の HTMLファイルのエンコードを、UTF8に設定する。
            wc.Encoding = Encoding.UTF8;

            // 指定された URLから、HTMLファイルをダウンロードする。
            string html = wc.DownloadString(url);

            wc.Dispose();

            StreamWriter mi= new StreamWriter(workfolder + "\\misekolist.html",false, Encoding.GetEncoding("utf-8"));

            html = Regex.Replace(html, " target=\"_blank\"", "");
            html = Regex.Replace(html, "/search/elawsSearch/", "https://elaws.e-gov.go.jp/search/elawsSearch/");

            mi.Write(html);
            mi.Close();


            webBrowser2.Visible = false;

            webBrowser1.Navigate(workfolder + "misekolist.html");
        }

        #region 条文の表示形式を横書き縦書きの別
        /// <summary>
        /// Copies the horizontal layout over law_view.css and refreshes the view so the page
        /// reloads the stylesheet. If the layout file is missing, nothing changes.
        /// </summary>
        private void 横書きToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!File.Exists(libraryfolder + "\\css\\law_view_h.css"))
            {

            }
            else
            {
               File.Copy(libraryfolder + "\\css\\law_view_h.css", libraryfolder + "\\css\\law_view.css",true);
                webBrowser1.Refresh();
            }
        }

        /// <summary>
        /// Vertical counterpart: copies law_view_v.css over the active stylesheet and refreshes. It
        /// has no effect if that file is absent.
        /// </summary>
        private void 縦書きToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!File.Exists(libraryfolder + "\\css\\law_view_v.css"))
            {

            }
            else
            {
                File.Copy(libraryfolder + "\\css\\law_view_v.css", libraryfolder + "\\css\\law_view.css", true);
                webBrowser1.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Writes this executable's name with 11000 under the browser-emulation key in the current
        /// user's hive. That key selects the IE11 document mode for the WebBrowser control, and it
        /// is read when the process starts, so it applies from the next launch.
        /// </summary>
        private void iE11EDGEモードToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string keyName = @"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
            string processName = System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".exe";
            int value = 11000;
         Microsoft.Win32.Registry.SetValue(keyName, processName, value, Microsoft.Win32.RegistryValueKind.DWord);
        }

        private void iPexフォントToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads the font download page into the law view.
            webBrowser1.Navigate("https://ipafont.ipa.go.jp/node26");
        }
        #endregion

        private void データの保存場所ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the current selection with the document's Copy command, then reads the clipboard
        /// back and shows the text in a message box.
        /// </summary>
        private void contextMenu1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string add = "";
            webBrowser1.Document.ExecCommand("Copy", false, null);
            add=Clipboard.GetText();
            MessageBox.Show(add);
        }
    }

}
