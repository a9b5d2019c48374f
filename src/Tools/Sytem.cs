/*
 * Implements a machine-bound 30-day trial check for a Windows Forms tool, plus repeating-key XOR
 * text helpers and an MD5 hex helper. GetDaysleft and IsGetDaysleft take the last write time of a
 * .dll beside the executable as the start date, then call GetNetDateTime. That method sends this
 * machine's processor id and C: volume serial to a license server and returns the response body
 * along with the server's Date header. The body is accepted only if CheckPwd rebuilds the same
 * string from those two identifiers and today's local date. Only then is the trial window measured
 * against the server time.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Management;

namespace 兴东档案工具.Tools
{
    class Sytem
    {
        /// <summary>
        /// 文本加密
        /// </summary>
        /// <param name="data">明文byte数组</param>
        /// <param name="secretKey">密钥</param>
        /// <returns>加密后的密文byte数组</returns>
        public static byte[] TextEncrypt(byte[] data, string secretKey)
        {
            if (data == null) 
                return null;
            if (string.IsNullOrEmpty(secretKey))
                return null;
            byte[] keys = System.Text.Encoding.UTF8.GetBytes(secretKey);
            // Repeating-key XOR: byte i is combined with key byte i mod key length, so with a
            // 2-byte key, byte 2 reuses key byte 0. The caller's array is changed in place, and
            // that same array is returned.
            for (int i = 0; i < data.Length; i++)
            {
                //异或运算
                data[i] ^= keys[i % keys.Length];
            }
            return data;
        }

        /// <summary>
        /// 文本解密
        /// </summary>
        /// <param name="data">密文byte[]数组</param>
        /// <param name="secretKey">密钥</param>
        /// <returns>解密后的明文</returns>
        public static string TextDecrypt(byte[] data, string secretKey)
        {
            if (data == null)
                return null;

            if (string.IsNullOrEmpty(secretKey))
                return null;

            byte[] keys = System.Text.Encoding.UTF8.GetBytes(secretKey);
            // This is the same XOR as TextEncrypt, which undoes itself. Applying it with the same
            // key restores the plain bytes before they are decoded as UTF-8, and the caller's
            // array is overwritten.
            for (int i = 0; i < data.Length; i++)
            {
                //异或运算
                data[i] ^= keys[i % keys.Length];
            }
            return System.Text.Encoding.UTF8.GetString(data,0,data.Length); // 解密后进行编码还原成string
        }

        /// <summary>
        /// 文本加密
        /// </summary>
        /// <param name="content">明文</param>
        /// <param name="secretKey">密钥</param>
        /// <returns>加密后的密文byte数组</returns>
        public static byte[] TextEncrypt(string content, string secretKey)
        {
            // An empty string yields null rather than an empty array, just as a null one does.
            if (string.IsNullOrEmpty(content))
                return null;

            if (string.IsNullOrEmpty(secretKey))
                return null;

            byte[] by = System.Text.Encoding.UTF8.GetBytes(content);
            // The key is taken as UTF-8 bytes, so a non-ASCII key character adds two or more bytes
            // to the key cycle.
            byte[] keys = System.Text.Encoding.UTF8.GetBytes(secretKey);
            for (int i = 0; i < by.Length; i++)
            {
                //异或运算
                by[i] ^= keys[i % keys.Length];
            }
            return by;
        }

        /// <summary>
        /// 文本解密
        /// </summary>
        /// <param name="content">密文</param>
        /// <param name="secretKey">密钥</param>
        /// <returns>解密后的明文</returns>
        public static string TextDecrypt(string content, string secretKey)
        {
            if (string.IsNullOrEmpty(content))
                return null;

            if (string.IsNullOrEmpty(secretKey))
                return null;

            // Both the text and the key go through UTF-8 and then through the same XOR as
            // TextEncrypt.
            byte[] by = System.Text.Encoding.UTF8.GetBytes(content);
            byte[] keys = System.Text.Encoding.UTF8.GetBytes(secretKey);
            for (int i = 0; i < by.Length; i++)
            {
                //异或运算
                by[i] ^= keys[i % keys.Length];
            }
            return System.Text.Encoding.UTF8.GetString(by,0,by.Length); // 解密后进行编码还原成string
        }

        /// <summary>
        /// 获取MD5加密
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public static string GetMd5(object text)
        {
            // text must not be null because ToString is called on it. The result is the 32
            // uppercase hex characters of the MD5 of its UTF-8 bytes, with BitConverter's dashes
            // removed.
            string str = text.ToString();

            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] bytValue, bytHash;
            bytValue = System.Text.Encoding.GetEncoding("utf-8").GetBytes(text.ToString());
            bytHash = md5.ComputeHash(bytValue);

            string sTemp = BitConverter.ToString(bytHash).Replace("-", "");

            return sTemp;
        }
        
        /// <summary>
        /// 校验密码
        /// </summary>
        public static bool CheckPwd(string pwd)
        {
            // The local date in yyyyMMdd form is part of the hashed input, so the expected
            // password changes every local day.
            string times = DateTime.Now.ToString("yyyyMMdd");
            if (string.IsNullOrEmpty(pwd))
                return false;

            // Tabs and line breaks from the response body become spaces and the ends are trimmed,
            // so a trailing newline from the server does not break the comparison.
            pwd = pwd.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ').Trim();

            string cpu = getCpu();
            string sHD = GetDiskVolumeSerialNumber();

            string _sHD = "";


            // If either identifier is missing, _sHD stays empty and that empty string is what gets
            // compared below.
            if (!string.IsNullOrEmpty(cpu) && !string.IsNullOrEmpty(sHD))
            {
                System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();

                //获取32位小写hash
                string hash = Sytem.GetMd5("filepage" + cpu + sHD + times).ToLower();
                // After ToLower, every hex letter is in a-f, which keeps the letter branch below
                // in the range 0 to 5.
                char[] hd = hash.ToCharArray();

                // Each hex character selects one character of the hash itself. A digit counts as
                // its value, a letter as its distance from 'a', and a value v picks hash[v-1]. For
                // example, '7' appends hash[6] and 'c' (2) appends hash[1], while '0' and 'a' both
                // give 0 and are skipped, so the picked index stays between 0 and 8.
                foreach (char item in hd)
                {
                    int num = 0;

                    if (Char.IsNumber(item))
                    {
                        num = (int)item - 48;

                    }
                    else if (Char.IsLetter(item))
                    {
                        num = (int)item - (int)'a';

                    }

                    // Appending stops once the string is longer than 26, so the result holds at
                    // most 27 characters.
                    if (num > 0 && _sHD.Length <= 26)
                    {
                        _sHD += hash.Substring(num - 1, 1);
                    }
                }
            }

            // This is an exact, case-sensitive match against the trimmed server text.
            if (_sHD == pwd)
                return true;



            return false;
        }

        /// <summary>
        /// 获取服务器当前时间
        /// </summary>
        /// <param name="pwd">返回服务端pwd参数</param>
        /// <returns>错误是返回DateTime.MinValue</returns>
        public static DateTime GetNetDateTime(ref string pwd)
        {
            string htmlUrl = "http://license.example/softwareaccess/filepage/filepage/?";

            string cpu = getCpu();
            string sHD = GetDiskVolumeSerialNumber();

            // The server receives the processor id, the C: volume serial and the application's
            // product version as query parameters. A null cpu adds nothing to the concatenated
            // text.
            htmlUrl = htmlUrl + "cpu=" + cpu + "&disk=" + sHD + "&vison=" + System.Windows.Forms.Application.ProductVersion;

            System.Net.WebRequest myWebRequest = null;
            System.Net.WebResponse myWebResponse = null;
            System.Net.WebHeaderCollection myWebHeaderCollection = null;

            string responseDateTime = string.Empty;

            DateTime dt = DateTime.MinValue;
            try
            {
                myWebRequest = System.Net.WebRequest.Create(htmlUrl);
                // The timeout is in milliseconds, so ten seconds. When it expires an exception is
                // thrown and caught below, returning DateTime.MinValue.
                myWebRequest.Timeout = 10000;
                myWebRequest.Credentials = System.Net.CredentialCache.DefaultCredentials;
                myWebResponse = myWebRequest.GetResponse(); // Returns a response from an Internet resource     
                System.IO.StreamReader reader1 = new System.IO.StreamReader(myWebResponse.GetResponseStream(), new System.Text.UTF8Encoding(true));

                // The whole body is passed back through pwd before the Date header is read, so a
                // body can arrive even when no date parses.
                pwd = reader1.ReadToEnd();

                myWebHeaderCollection = myWebResponse.Headers; // Get the Header information
                // Only the header named exactly "Date" is used. If it is absent, responseDateTime
                // stays empty and TryParse leaves dt at DateTime.MinValue.
                foreach (string key in myWebHeaderCollection.AllKeys)
                {
                    if (key.Equals("Date"))
                    {
                        responseDateTime = myWebHeaderCollection[key]; // Get the standard UTC time information from the header
                    }
                }

                DateTime.TryParse(responseDateTime, out dt);

                return dt;
            }
            catch (Exception) { return dt; }
            finally
            {
                // The request and response are released whether or not an exception occurred; on
                // an exception, pwd keeps its incoming value.
                if (myWebRequest != null) myWebRequest.Abort();
                if (myWebResponse != null) myWebResponse.Close();
                if (myWebHeaderCollection != null) myWebHeaderCollection.Clear();
            }

        }

        /// <summary>
        /// 获取使用剩余天数(非精确计算)
        /// </summary>
        /// <returns></returns>
        public static int GetDaysleft()
        {
            string pwd = "";
            int termValidity = 30;//使用天数
            // The start date comes from a .dll named after the application's friendly name up to
            // its first dot. For example, "Tool.exe" becomes "Tool.dll" in the base directory.
            string asFileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.FriendlyName.Split('.')[0] + ".dll");
            FileInfo fi = new FileInfo(asFileName);

            DateTime activationDate = fi.LastWriteTime;// 本机时间
            DateTime netDateTime = GetNetDateTime(ref pwd);
            // An empty body means no server answer, so 0 is returned without any message.
            if (!string.IsNullOrEmpty(pwd))
            {
                if (CheckPwd(pwd))
                {
                    // A valid password without a usable server date counts as no days left, after
                    // the user is warned.
                    if (netDateTime.Equals(DateTime.MinValue))
                    {
                        MessageBox.Show("获取网络时间错误或无法连接网络", "错误",
                            System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return 0;
                    }

                    TimeSpan timeSpan = netDateTime - activationDate;
                    // TimeSpan.Days drops the fractional day, so 10.9 days elapsed counts as 10
                    // and leaves 20. A start date later than the server date makes Days negative;
                    // 2.5 days ahead gives -2 and 32 days left.
                    int daysLeft = termValidity - timeSpan.Days;
                    if (daysLeft <= 0)
                    { return 0; }

                    return daysLeft;
                }
                else
                {
                    // When the password does not match, the body is shown to the user as a server
                    // message, and 0 is returned.
                    if (!string.IsNullOrEmpty(pwd))
                    {
                        MessageBox.Show(pwd
                      , "来自服务器的消息"
                      , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// 是否超出使用期限
        /// </summary>
        /// <returns></returns>
        public static bool IsGetDaysleft()
        {
            string pwd = "";
            int termValidity = 30;//使用天数
            string asFileName = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDomain.CurrentDomain.FriendlyName.Split('.')[0] + ".dll");
            FileInfo fi = new FileInfo(asFileName);

            DateTime activationDate = fi.LastWriteTime;// 本机时间

            DateTime netDateTime = GetNetDateTime(ref pwd);
            // These are the same steps as GetDaysleft but return whether use may continue. Unlike
            // GetDaysleft, a failed password returns false without showing the server text.
            if (!string.IsNullOrEmpty(pwd))
            {
                if (CheckPwd(pwd))
                {
                    if (netDateTime.Equals(DateTime.MinValue))
                    {
                        MessageBox.Show("获取网络时间错误或无法连接网络", "错误",
                            System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false ;
                    }

                    TimeSpan timeSpan = netDateTime - activationDate;
                    int daysLeft = termValidity - timeSpan.Days;
                    // At zero or fewer days, the user is told the trial has ended, and then false
                    // is returned.
                    if (daysLeft <= 0)
                    {
                        MessageBox.Show("试用期已过，请联系作者重新获取软件\r李明 13800000000"
                      , "错误"
                      , MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        return false;
                    }  
                    return true;
                }
 
            }
            return false;
        }

        /// <summary>
        ///获取CPU的序列号,可用于产品序列号的机器验证之用。
        ///取得失败返回null
        /// </summary>
        /// <returns></returns>　　 
        public static string getCpu()
        {
            string strCpu = null;
            ManagementClass myCpu = new ManagementClass("win32_Processor");
            ManagementObjectCollection myCpuConnection = myCpu.GetInstances();
            // Only the first Win32_Processor instance is read; if there are none, strCpu stays
            // null.
            foreach (ManagementObject myObject in myCpuConnection)
            {
                strCpu = myObject.Properties["Processorid"].Value.ToString();
                break;
            }

            return strCpu;
        }

        /// <summary>
        /// 获取C盘卷序列号,可用于产品序列号的机器验证之用
        /// </summary>
        /// <returns></returns>
        public static string GetDiskVolumeSerialNumber()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            // This binds directly to the logical disk whose DeviceID is C:. Get loads its
            // properties before VolumeSerialNumber is read and returned as text.
            ManagementObject disk = new
                ManagementObject("win32_logicaldisk.deviceid=\"c:\"");
            disk.Get();
            return disk.GetPropertyValue("VolumeSerialNumber").ToString();
        }
    }
}
