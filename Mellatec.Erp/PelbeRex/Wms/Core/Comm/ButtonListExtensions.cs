/*
 * Fills ASP.NET Web Forms list controls (RadioButtonList, CheckBoxList, DropDownList) from a
 * List<ListBindData>, turning each entry into a ListItem with its Text and Value, and picks a
 * field name string from a class number and a language code. The binders are independent static
 * methods that differ only in whether they clear the control first and whether they copy the
 * Selected flag. Given a non-empty list, each one ends by calling the control's DataBind. No state
 * is shared between the methods.
 */
using System.Collections.Generic;
using Mellatec.Api;
using System.Web.UI.WebControls;
using PelbeRex.Wms.Core.Dto;

namespace PelbeRex.Wms.Core.Comm
{
    /// <summary>
    /// RadioButtonList扩展方法
    /// </summary>
    public class ButtonListExtensions
    {

        /// <summary>
        /// RadioButtonList 绑定数据
        /// </summary>
        /// <param name="radioButtonList">RadioButtonList</param>
        /// <param name="listBindDatas">绑定数据</param>
        public static void RadioButtonListBind(RadioButtonList radioButtonList, List<ListBindData> listBindDatas)
        {
            // An empty list leaves the control untouched, old items included; a null list throws
            // NullReferenceException on Count.
            if (listBindDatas.Count > 0)
            {
                // Clearing first makes the call a replace: binding the same three entries twice
                // still yields three items.
                radioButtonList.Items.Clear();
                ListItem statuitem = new ListItem();
                foreach (ListBindData statuModel in listBindDatas)
                {
                    statuitem = new ListItem();
                    statuitem.Text = statuModel.Text;
                    statuitem.Value = statuModel.Value;
                    // Only the exact value 1 marks an item selected; 0, 2 or any other value
                    // leaves it unselected.
                    if (statuModel.Selected == 1)
                    {
                        statuitem.Selected = true;
                    }
                    radioButtonList.Items.Add(statuitem);
                }
                radioButtonList.DataBind();
            }
        }

        /// <summary>
        /// CheckBoxList 绑定数据
        /// </summary>
        /// <param name="radioButtonList">CheckBoxList</param>
        /// <param name="listBindDatas">绑定数据</param>
        public static void CheckBoxButtonListBind(CheckBoxList radioButtonList, List<ListBindData> listBindDatas)
        {
            // Selected is never read here, so every item this method adds starts unselected,
            // whatever the data says.
            if (listBindDatas.Count > 0)
            {
                radioButtonList.Items.Clear();
                ListItem statuitem = new ListItem();
                foreach (ListBindData statuModel in listBindDatas)
                {
                    statuitem = new ListItem();
                    statuitem.Text = statuModel.Text;
                    statuitem.Value = statuModel.Value;
                    radioButtonList.Items.Add(statuitem);
                }
                radioButtonList.DataBind();
            }
        }

        /// <summary>
        /// DropDownList 绑定数据
        /// </summary>
        /// <param name="radioButtonList">DropDownList</param>
        /// <param name="listBindDatas">绑定数据</param>
        public static void DropDownListBind(DropDownList radioButtonList, List<ListBindData> listBindDatas)
        {
            if (listBindDatas.Count > 0)
            {
                radioButtonList.Items.Clear();
                ListItem statuitem = new ListItem();
                foreach (ListBindData statuModel in listBindDatas)
                {
                    statuitem = new ListItem();
                    statuitem.Text = statuModel.Text;
                    statuitem.Value = statuModel.Value;
                    // The data should mark at most one entry with 1, since a DropDownList cannot
                    // render with more than one item selected.
                    if (statuModel.Selected == 1)
                    {
                        statuitem.Selected = true;
                    }
                    radioButtonList.Items.Add(statuitem);
                }
                radioButtonList.DataBind();
            }
        }

        /// <summary>
        /// CheckBoxList 绑定数据
        /// </summary>
        /// <param name="radioButtonList">CheckBoxList</param>
        /// <param name="listBindDatas">绑定数据</param>
        public static void CheckBoxListBind(CheckBoxList radioButtonList, List<ListBindData> listBindDatas)
        {
            // There is no Items.Clear here: entries are appended after whatever the list already
            // holds, so binding two entries to a list with three gives five.
            if (listBindDatas.Count > 0)
            {
                ListItem statuitem = new ListItem();
                foreach (ListBindData statuModel in listBindDatas)
                {
                    statuitem = new ListItem();
                    statuitem.Text = statuModel.Text;
                    statuitem.Value = statuModel.Value;
                    if (statuModel.Selected == 1)
                    {
                        statuitem.Selected = true;
                    }
                    radioButtonList.Items.Add(statuitem);
                }
                radioButtonList.DataBind();
            }
        }

        /// <summary>
        /// 获取数据库字段
        /// </summary>
        /// <param name="Language">语言</param>
        /// <param name="classID">类别</param>
        /// <returns></returns>
        public static string GetDataBaseForDataTextFieId(string Language, int classID)
        {
            // CityName is the fallback when classID is none of 1, 2 or 3, and also the value case
            // 1 sets.
            string DataTextFieId = "CityName";
            switch (classID)
            {
                case 1:
                    DataTextFieId = "CityName";
                    break;
                // 区名
                case 2:
                    DataTextFieId = "DistrictName";
                    break;
                case 3:
                    DataTextFieId = "KHName";
                    break;
            }

            // The language switch runs second and overrides the class choice: classID 2 with "CN"
            // gives CnName and with "EN" gives EnName. With any other code it keeps DistrictName,
            // and because matching is case-sensitive, "en" counts as another code.
            switch (Language)
            {
                case "CN":
                    DataTextFieId = "CnName";
                    break;
                case "EN":
                    DataTextFieId = "EnName";
                    break;
            }
            return DataTextFieId;
        }

    }
}
