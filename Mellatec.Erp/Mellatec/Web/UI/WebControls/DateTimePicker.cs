using System.Web.UI;

namespace Mellatec.Web.UI.WebControls
{
    /// <summary>
    /// Date and time field: the DatePicker with an input holding DateTime to the minute.
    /// </summary>
    [ToolboxData("<{0}:DateTimePicker runat=server></{0}:DateTimePicker>")]
    public class DateTimePicker : DatePicker
    {
        public System.DateTime? DateTime
        {
            get { return Date; }
            set { Date = value; }
        }

        protected override string InputType
        {
            get { return "datetime-local"; }
        }

        protected override string Format
        {
            get { return "yyyy-MM-ddTHH:mm"; }
        }
    }
}
