/*
 * Sets the expected dispatch time on a loading record identified by the UniqueId query-string
 * value. Page_Load, on the first request only, loads the record and shows its serial number and
 * any existing time. btnSave_Click reloads the same record and writes the time and current user
 * only when no time has been set yet. Both methods do nothing when UniqueId is absent, and both
 * report errors through msg.
 */
using System;
using System.Linq;
using PelbeRex.Wms.Core;
using Mellatec.Data.SqlClient;
using Mellatec.Web.UI;
using Mellatec.Web.UI.Pages;
using Mellatec.Web.UI.WebControls;

namespace PelbeRex.Wms.Abroad.Web.SignBox
{
    public partial class SetExpectTime : MemberPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
            ptTitle.Title = GetText("设置预计派件时间");
            if (!IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request["UniqueId"]))
                {
                    using (ErpEntities context = new ErpEntities())
                    {
                        // Guid.Parse throws on a malformed UniqueId; the catch shows that through
                        // msg.
                        Guid fakeId = Guid.Parse(Request["UniqueId"]);
                        var sendRecord = context.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == fakeId);
                        if (sendRecord == null)
                        {
                            throw new Exception("找不到装车记录");
                        }
                        // An existing time is only displayed in the picker; saving will refuse to
                        // overwrite it.
                        if (sendRecord.ExpectSendTime != null)
                        {
                            dtTime.DateTime = sendRecord.ExpectSendTime;
                        }
                        lbSerialNo.Text = sendRecord.SerialNo;
                    }
                }
            }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
			

        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (ErpEntities context = new ErpEntities())
                {
                    // The record is read again on postback rather than kept from the first load,
                    // so the already-set check sees the current database value.
                    if (!string.IsNullOrEmpty(Request["UniqueId"]))
                    {
                        Guid fakeId = Guid.Parse(Request["UniqueId"]);
                        var sendRecord = context.AbroadStockOutCardRecords.FirstOrDefault(p => p.UniqueId == fakeId);
                        if (sendRecord == null)
                        {
                            throw new Exception("找不到装车记录");
                        }
                        // The time can be set once; every later attempt on the same record is
                        // rejected.
                        if (sendRecord.ExpectSendTime != null)
                        {
                            throw new Exception("已设置预计派送时间，请勿重复设置");
                        }

                        if (dtTime.DateTime == null)
                        {
                            throw new Exception("必须输入时间");
                        }

                        // The time must be strictly in the future: a value equal to the current
                        // moment is rejected as well.
                        if (dtTime.DateTime.Value <= DateTime.Now)
                        {
                            throw new Exception("预计派送时间不能晚于当前时间");
                        }

                        sendRecord.ExpectSendTime = dtTime.DateTime;
                        sendRecord.ExpectSendById = User.UserId;
                        sendRecord.ExpectSendByName = User.NativeName;
                        // SaveChanges returns the number of written entries; zero is reported as a
                        // failure.
                        if (context.SaveChanges() > 0)
                        {
                            msg.Show("保存成功");
                        }
                        else
                        {
                            msg.Show("保存失败");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                msg.ShowException(ex);
            }
        }
    }
}
