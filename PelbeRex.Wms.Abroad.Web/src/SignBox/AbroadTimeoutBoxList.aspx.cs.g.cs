#pragma warning disable 1591

namespace PelbeRex.Wms.Abroad.Web.SignBox {
    
    
    /// <summary>
    /// AbroadTimeoutBoxList 的自动生成部分类定义。
    /// </summary>
    public partial class AbroadTimeoutBoxList {
        
        /// <summary>
        /// ptTitle 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::Mellatec.Web.UI.WebControls.PageTitle ptTitle;
        
        /// <summary>
        /// msg 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::Mellatec.Web.UI.WebControls.MessageBox msg;
        
        /// <summary>
        /// txtCustCode 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtCustCode;
        
        /// <summary>
        /// txtSerialNo 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtSerialNo;
        
        /// <summary>
        /// ddlWarehouse 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::Mellatec.Web.UI.WebControls.UserWarehousesDropDownList ddlWarehouse;
        
        /// <summary>
        /// btnSearch 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::Mellatec.Web.UI.WebControls.Button btnSearch;
        
        /// <summary>
        /// rptList 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Repeater rptList;
        
        /// <summary>
        /// Pager1 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::Mellatec.Web.UI.WebControls.Pager Pager1;
        
        /// <summary>
        /// btnPiAdd 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::Mellatec.Web.UI.WebControls.Button btnPiAdd;
        
        /// <summary>
        /// rptBoxList 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Repeater rptBoxList;
        
        /// <summary>
        /// litCount 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal litCount;
        
        /// <summary>
        /// litAmount 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Literal litAmount;
        
        /// <summary>
        /// txtPayCode 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtPayCode;
        
        /// <summary>
        /// txtRemark 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.TextBox txtRemark;
        
        /// <summary>
        /// btSave 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移动到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Button btSave;
    }
}

#pragma warning restore 1591
