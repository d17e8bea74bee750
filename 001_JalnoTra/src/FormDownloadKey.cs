/*
 * Fetches a key file for a typed part number and installs two keys into the printer. Encrypt signs
 * the part number with a date-stamped MD5 and requests a configuration from a web service. It then
 * downloads the file named there into a DFU folder and runs two printer exchanges, DownLoadVFKey
 * for the verification key and then the same pattern for the data key. Each exchange sends a
 * random 32-byte value with its hash and checks the printer's hashed answer. It then scrambles the
 * key with a sum taken from both random values and confirms that the printer's unscrambled answer
 * equals the key.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using BRITETO;
using BRITETO.Printer;

namespace JalnoTra
{
    public class FormDownloadKey : Form
    {
        private BasePrinter printer = null;
        private Command_Key kicd = null;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button DownloadBtn;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.TextBox txtItem;
        private System.Windows.Forms.Label keyFile;

        /// <summary>
        /// txtItem is forced visible here, whatever the resource layout says.
        /// </summary>
        public FormDownloadKey(BasePrinter print)
        {
            this.InitializeComponent();
            printer = print;
            kicd = new Command_Key(print);
            this.txtItem.Visible = true;
        }

        /// <summary>
        /// The part number is trimmed only after the empty check, so whitespace alone passes and is
        /// sent as an empty item. Encrypt returns an empty string on any failure, and its file name
        /// is then empty too, so the label stays blank.
        /// </summary>
        private void DownloadBtn_Click(object sender, EventArgs e)
        {
            var item = this.txtItem.Text;
            keyFile.Text = "";
             
            if (string.IsNullOrEmpty(item))
            {
                MessageBox.Show("Part No is empty！");
                return;
            }

            item = item.Trim();
            
            var path= Encrypt(item);
            var dsfml = Path.GetFileName(path);
            if(string.IsNullOrEmpty(dsfml) == false)
                this.keyFile.Text = "提示：文件【"+ dsfml + "】已下载到DFU目录";
        }
        
        private void FormDownloadKey_Load(object sender, EventArgs e)
        {

        }

        #region private-private

        /// <summary>
        /// 下载二次认证码
        /// </summary>
        private bool DownLoadVFKey(string vfkey)
        {
            // Exchanges 92-byte frames in two rounds; in each reply, a 32-byte value sits at
            // offset 23 and a 32-byte hash at offset 57. Round one trades random values, and round
            // two sends the scrambled key and expects it back. Any failure shows a message and
            // returns false.
            var hasOpen = printer.IsPortOpen;

            var keyByte =System.Text.Encoding.ASCII.GetBytes(vfkey);

            var util = new RndUtility();
            var cmd3 = Global.GetCmd3();
            //取 32 位作为随机数 
            var vfnum = util.GetRandomCode(32);

            // ret3 is this side's random value as ASCII bytes. It is kept for the sum computed
            // after the printer answers.
            var ret3 = System.Text.Encoding.ASCII.GetBytes(vfnum);//获取对称加密密钥：32位
            var keyCmd = Global.GetKeyCmd();
            //拷贝
            MathUtility.Copy(ret3, cmd3, 23, 54);
            //求通信Key Hash
            var ret5 = EncryptionUtility.GetHash(cmd3, keyCmd);
            // cmd4 carries the random value and its hash, computed over cmd3 with keyCmd. cmd3 is
            // never written to the port here; it serves only as hash input.
            var cmd4 = Global.GetCmd4();
            //拷贝密钥
            MathUtility.Copy(ret3, cmd4, 23, 54);
            //是手续Hash值到打印机
            MathUtility.Copy(ret5, cmd4, 57, 88);
            // Opens the port only if it was closed.
            if (!hasOpen)
            {
                printer.OpenPort();
            }

            printer.WriteData(cmd4, 0, cmd4.Length);
            System.Threading.Thread.Sleep(50);
            var ret6 = new byte[92];
            // ReadDataS takes the buffer by ref, so the length check below tests the array it
            // leaves behind.
            printer.ReadDataS(ref ret6, 0, 92, true);
            if (ret6.Length != 92)
            {
                System.Windows.Forms.MessageBox.Show("Read port data failed!");
                return false;
            }
            // The printer's hash is checked by placing its returned value into cmd3 and hashing
            // again with keyCmd. A mismatch ends the exchange.
            byte[] retB1 = new byte[32];
            System.Array.Copy(ret6, 23, retB1, 0, 32);
            byte[] retB2 = new byte[32];
            System.Array.Copy(ret6, 57, retB2, 0, 32);
            MathUtility.Copy(retB1, cmd3, 23, 54);
            var checkB2 = EncryptionUtility.GetHash(cmd3, keyCmd);


            if (!MathUtility.Compare(checkB2, retB2))
            {
                System.Windows.Forms.MessageBox.Show("Read port data error!");
                return false;
            }

            // The scrambling value is the sum of the byte-wise XORs of the two 32-byte random
            // values, so it is at most 32 × 255 = 8160. For example, bytes 0x41 and 0x43
            // contribute 2. ret3 must hold at least 32 bytes.
            uint dataXOR = 0;
            for (var i = 0; i < retB1.Length; i++)
            {
                dataXOR = dataXOR + ((uint)retB1[i] ^ (uint)ret3[i]);
            }
            // keyByte, not the vfkey string, is scrambled and sent; the final comparison
            // re-encodes vfkey from the string.
            EncryptionUtility.EncryptSector(keyByte, keyByte.Length, dataXOR);
            MathUtility.Copy(keyByte, cmd3, 23, 54);
            ret5 = EncryptionUtility.GetHash(cmd3, keyCmd);
            MathUtility.Copy(keyByte, cmd4, 23, 54);
            MathUtility.Copy(ret5, cmd4, 57, 88);

            // Second round: the same frames, now carrying the scrambled key and its hash.
            printer.WriteData(cmd4, 0, cmd4.Length);
            System.Threading.Thread.Sleep(50);
            printer.ReadDataS(ref ret6, 0, 92, true);
            if (ret6.Length != 92)
            {
                System.Windows.Forms.MessageBox.Show("Read port data failed!");
                return false;
            }
            System.Array.Copy(ret6, 23, retB1, 0, 32);
            System.Array.Copy(ret6, 57, retB2, 0, 32);
            MathUtility.Copy(retB1, cmd3, 23, 54);
            checkB2 = EncryptionUtility.GetHash(cmd3, keyCmd);


            if (!MathUtility.Compare(checkB2, retB2))
            {
                System.Windows.Forms.MessageBox.Show("Read port data error!");
                return false;
            }


            // The printer's answer is unscrambled with the same sum and must equal the key's ASCII
            // bytes for success.
            EncryptionUtility.UnEncryptSector(retB1, retB1.Length, dataXOR);
            var check3 = System.Text.Encoding.ASCII.GetBytes(vfkey);
            if (!MathUtility.Compare(retB1, check3))
            {
                System.Windows.Forms.MessageBox.Show("Read port data error!");
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// 获取file
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private string Encrypt(string item)
        {
            // Returns the downloaded file's path only when every step succeeds, and an empty
            // string after any failure, each of which shows a message box. The signature is the
            // lowercase MD5 of the part number, the fixed infix and today's date in yyyy-MM-dd, so
            // it changes daily.
            var opend = printer.IsPortOpen;
            byte[] retB = new byte[90];
            var util = new RndUtility();
            var key = item;
            var dateStr = DateTime.Now.ToString("yyyy-MM-dd");
            var mdkey = key + "-dalnerix-" + dateStr;
            var mdpwd = EncryptionUtility.Encrypt32Md5(mdkey).ToLower();
            // The part number and the signature fill the URL template's two placeholders, in that
            // order.
            var sslUrl = string.Format(Global.AllaVelCommunicationAuthenticationUrl,key, mdpwd);
            var respStr = GetResult(sslUrl);
            // An empty response, which GetResult also returns on any exception, is reported as
            // missing server permission.
            if (string.IsNullOrEmpty(respStr))
            {
                System.Windows.Forms.MessageBox.Show("The server does not have permissions configured！");
                return "";
            }
            var tr = Base64Helper.Base64Decode(respStr);
            AllaVelDto cfg=null;
            if (cfg.Code != 200)
            {
                System.Windows.Forms.MessageBox.Show("The request failed");
                return "";
            }
            // The file gets a random 16-character name in a DFU folder under the application base
            // directory. HttpDownload appends to an existing file, so a fresh name keeps downloads
            // apart.
            var fileName = util.GetRandomCode(16);
            var path = AppDomain.CurrentDomain.BaseDirectory + @"DFU\" + fileName + ".bin";

            var hasDown = HttpDownload(cfg.Data.File, path);
            if (!hasDown)
            {
                System.Windows.Forms.MessageBox.Show("Download file failed");
                return "";
            }
            // Both keys from the configuration must encode to exactly 32 ASCII bytes, the payload
            // size of the printer frames. The verification key is installed before the data key.
            var dataKey = System.Text.Encoding.ASCII.GetBytes(cfg.Data.Key);
            if (dataKey.Length != 32)
            {
                System.Windows.Forms.MessageBox.Show("File type error");
                return "";
            }

            var keyByte = System.Text.Encoding.ASCII.GetBytes(cfg.Data.vfkey);
            if (keyByte.Length != 32)
            {
                System.Windows.Forms.MessageBox.Show("File type error");
                return "";
            }
            //下载二次认证码
            var hasDownV = DownLoadVFKey(cfg.Data.vfkey);
            if (!hasDownV)
            {
                return "";
            }
            // The data-key round uses 90-byte frames whose fields sit two bytes earlier than in
            // the 92-byte frames: the returned value is at offset 21 and the hash at 55.
            var cmd1 = Global.GetCmd1();
            var ret = System.Text.Encoding.ASCII.GetBytes(util.GetRandomCode(32));

            var keyCmd = Global.GetKeyCmd();
            //拷贝
            MathUtility.Copy(ret, cmd1, 21, 52);
            //求通信Key Hash
            var ret3 = EncryptionUtility.GetHash(cmd1, keyCmd);
            var cmd2 = Global.GetCmd2();
            //拷贝密钥
            MathUtility.Copy(ret, cmd2, 21, 52);
            //是手续Hash值到打印机
            MathUtility.Copy(ret3, cmd2, 55, 86);
            if (!opend)
            {
                printer.OpenPort();
            }

            printer.WriteData(cmd2, 0, cmd2.Length);
            System.Threading.Thread.Sleep(50);
            // As before, the buffer is passed by ref, and the array it leaves behind must be 90
            // bytes long.
            printer.ReadDataS(ref retB, 0, 90, true);
            if (retB.Length != 90)
            {
                System.Windows.Forms.MessageBox.Show("Read port data failed!");
                return "";
            }
            byte[] retB1 = new byte[32];
            System.Array.Copy(retB, 21, retB1, 0, 32);
            byte[] retB2 = new byte[32];
            System.Array.Copy(retB, 55, retB2, 0, 32);
            MathUtility.Copy(retB1, cmd1, 21, 52);
            var checkB2 = EncryptionUtility.GetHash(cmd1, keyCmd);


            if (!MathUtility.Compare(checkB2, retB2))
            {
                System.Windows.Forms.MessageBox.Show("Read port data error!");

                return "";
            }

            // Same sum as in DownLoadVFKey, built from this round's fresh random value and the
            // printer's answer.
            uint dataXOR = 0;
            for (var i = 0; i < retB1.Length; i++)
            {
                dataXOR = dataXOR + ((uint)retB1[i] ^ (uint)ret[i]);
            }
            EncryptionUtility.EncryptSector(dataKey, dataKey.Length, dataXOR);
            MathUtility.Copy(dataKey, cmd1, 21, 52);
            ret3 = EncryptionUtility.GetHash(cmd1, keyCmd);
            MathUtility.Copy(dataKey, cmd2, 21, 52);
            MathUtility.Copy(ret3, cmd2, 55, 86);

            printer.WriteData(cmd2, cmd2.Length);
            System.Threading.Thread.Sleep(50);
            printer.ReadDataS(ref retB, 0, 90, true);
            if (retB.Length != 90)
            {
                System.Windows.Forms.MessageBox.Show("Read port data failed!");

                return "";
            }
            System.Array.Copy(retB, 21, retB1, 0, 32);
            System.Array.Copy(retB, 55, retB2, 0, 32);
            MathUtility.Copy(retB1, cmd1, 21, 52);
            checkB2 = EncryptionUtility.GetHash(cmd1, keyCmd);


            if (!MathUtility.Compare(checkB2, retB2))
            {
                System.Windows.Forms.MessageBox.Show("Read port data error!");
                return "";
            }


            // Success needs the unscrambled answer to equal the data key's bytes; only then is the
            // downloaded file's path returned.
            EncryptionUtility.UnEncryptSector(retB1, retB1.Length, dataXOR);
            var check3 = System.Text.Encoding.ASCII.GetBytes(cfg.Data.Key);
            if (!MathUtility.Compare(retB1, check3))
            {
                System.Windows.Forms.MessageBox.Show("Read port data error!");
                return "";
            }
            System.Windows.Forms.MessageBox.Show("Download key success!");
            return path;
        }

        /// <summary>
        /// 进行请求
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string GetResult(string url)
        {
            // Sends a plain GET and returns the whole body as text. Any exception, including the
            // WebException that GetResponse throws for an error status, yields an empty string.
            try
            {
                var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.ContentType = "application/json";
                httpWebRequest.Method = "GET";
                var httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                var respStream = httpWebResponse.GetResponseStream();
                if (respStream == null)
                {
                    respStream = null;
                }
                var reader = new StreamReader(respStream);
                var text = reader.ReadToEnd();
                httpWebResponse.Close();
                reader.Close();
                return text;
            }
            catch (Exception e)
            {
                return string.Empty;
            }
        }

        /// <summary>
        ///  下载原理是获取原接口响应字节流输出到文件 
        /// </summary>
        /// <param name="url"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        public bool HttpDownload(string url, string path)
        {
            // Returns false for an empty URL or path, or for a path with no directory part. A
            // missing directory is created before the download.
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(path))
            { return false; }

            string directory = Path.GetDirectoryName(path);
            // 创建文件目录
            if (string.IsNullOrEmpty(directory))
            {
                return false;
            }
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }
            string fileName = directory + @"\" + Path.GetFileName(path);

            try
            {
                // FileMode.Append creates the file when it is absent and adds to it when it
                // exists; FileShare.ReadWrite lets others open it during the write.
                FileStream locFileStream = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
                System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)WebRequest.Create(url);
                if (httpWebRequest != null)
                {
                    System.Net.HttpWebResponse httpWebResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
                    if (httpWebResponse != null)
                    {
                        Stream locStreamReader = httpWebResponse.GetResponseStream();
                        byte[] bytes = new byte[1024];
                        if (locStreamReader != null)
                        {
                            // Copies the body in 1024-byte chunks until Read returns 0 at the end
                            // of the stream.
                            int read = locStreamReader.Read(bytes, 0, bytes.Length);
                            while (read > 0)
                            {
                                locFileStream.Write(bytes, 0, read);
                                read = locStreamReader.Read(bytes, 0, bytes.Length);
                            }
                        }
                        // 关闭文件流  
                        locFileStream.Close();
                        // 关闭流  
                        if (locStreamReader != null) locStreamReader.Close();

                        // Returns true once the stream is copied and closed; an exception anywhere
                        // in the try block returns false.
                        return true;
                    }
                }
                return false;
            }
            catch (Exception e)
            {
                return false;
            }

        }
        #region public-private
        #endregion
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout comes from resources; only the download click and the Load handler are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDownloadKey));
            this.DownloadBtn = new System.Windows.Forms.Button();
            this.lblItem = new System.Windows.Forms.Label();
            this.txtItem = new System.Windows.Forms.TextBox();
            this.keyFile = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // DownloadBtn
            // 
            resources.ApplyResources(this.DownloadBtn, "DownloadBtn");
            this.DownloadBtn.Name = "DownloadBtn";
            this.DownloadBtn.UseVisualStyleBackColor = true;
            this.DownloadBtn.Click += new System.EventHandler(this.DownloadBtn_Click);
            // 
            // lblItem
            // 
            resources.ApplyResources(this.lblItem, "lblItem");
            this.lblItem.Name = "lblItem";
            // 
            // txtItem
            // 
            resources.ApplyResources(this.txtItem, "txtItem");
            this.txtItem.Name = "txtItem";
            // 
            // keyFile
            // 
            resources.ApplyResources(this.keyFile, "keyFile");
            this.keyFile.Name = "keyFile";
            // 
            // FormDownloadKey
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.keyFile);
            this.Controls.Add(this.txtItem);
            this.Controls.Add(this.DownloadBtn);
            this.Controls.Add(this.lblItem);
            this.Name = "FormDownloadKey";
            this.Load += new System.EventHandler(this.FormDownloadKey_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }

    /// <summary>
    /// Shape of the configuration response. Encrypt treats Code 200 as success and reads the file
    /// link and both keys from Data.
    /// </summary>
    public class AllaVelDto
    {
        public int Code { get; set; }
        public Data Data { get; set; }
        public string Msg { get; set; }
    }

    /// <summary>
    /// File is the link passed to HttpDownload. Key is the data key and vfkey the verification key,
    /// and each must be 32 ASCII bytes.
    /// </summary>
    public class Data
    {
        public string ItemNo { get; set; }
        public string Key { get; set; }
        //接收链接
        public string File { get; set; }

        public string vfkey { get; set; }
    }
}
