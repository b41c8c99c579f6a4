/*
 * Holds one upload's allowed-extension string and the posted HTTP file as two settable properties.
 */
using System.Web;

namespace Client.Tool
{
    public class UpLoadFileInfo
    {
        /// <summary>
        /// 允许上传的拓展名
        /// </summary>
        private string allowFile = "*.jpg*.jpeg*.gif*.bmp*.png*.rar*.zip*.tif*.doc*.pdf";

        /// <summary>
        /// Extensions are kept in one string, each prefixed with '*' and no separator; the setter
        /// replaces the whole string.
        /// </summary>
        public string AllowFile
        {
            get { return allowFile; }
            set { allowFile = value; }
        }

        /// <summary>
        /// 上传的http的post文件流
        /// </summary>
        private HttpPostedFile postFile;

        /// <summary>
        /// Holds the ASP.NET HttpPostedFile whose stream carries the uploaded content.
        /// </summary>
        public HttpPostedFile PostFile
        {
            get { return postFile; }
            set { postFile = value; }
        }
    }
}
