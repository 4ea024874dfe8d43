using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// Message bar of a page: Show puts a message in it for the response being built, ShowException
    /// the message of a caught error. Nothing is kept across postbacks, so an empty bar renders
    /// nothing.
    /// </summary>
    [ToolboxData("<{0}:MessageBox runat=server></{0}:MessageBox>")]
    public class MessageBox : WebControl
    {
        /// <summary>
        /// The look of a message; the pages name several spellings of the same kind, and each is
        /// drawn as success, error, warning or information.
        /// </summary>
        public enum Style
        {
            Default,
            Normal,
            Info,
            Infomation,
            Information,
            Message,
            Success,
            success,
            Successful,
            Succeed,
            Sucess,
            Ok,
            SlideUp,
            Warning,
            Attention,
            Alert,
            Remind,
            MsgReminding,
            警告,
            Error,
            Fail,
            Failed,
            Failture,
            Stop
        }

        private string _message;

        private Style _style;

        public void Show(string message)
        {
            Show(message, Style.Normal);
        }

        public void Show(string message, Style style)
        {
            _message = message;
            _style = style;
        }

        /// <summary>
        /// Shows the innermost error's message, the one that tells what failed.
        /// </summary>
        public void ShowException(Exception ex)
        {
            Show(ex.GetBaseException().Message, Style.Error);
        }

        private static string Kind(Style style)
        {
            switch (style)
            {
                case Style.Success:
                case Style.success:
                case Style.Successful:
                case Style.Succeed:
                case Style.Sucess:
                case Style.Ok:
                case Style.SlideUp:
                    return "success";
                case Style.Warning:
                case Style.Attention:
                case Style.Alert:
                case Style.Remind:
                case Style.MsgReminding:
                case Style.警告:
                    return "warning";
                case Style.Error:
                case Style.Fail:
                case Style.Failed:
                case Style.Failture:
                case Style.Stop:
                    return "error";
                default:
                    return "info";
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            if (String.IsNullOrEmpty(_message))
            {
                return;
            }
            writer.Write("<div id=\"" + ClientID + "\" class=\"msgbox msgbox-" + Kind(_style) + "\">" + HttpUtility.HtmlEncode(_message) + "</div>");
        }
    }
}
