namespace Mellatec.Web.Security
{
    /// <summary>
    /// Operation rights of the overseas-warehouse site (the passport's Rights.RightCode) that its freight and check pages
    /// test with CheckRight and User.HasRight. The codes are ids nothing here shows, chosen here.
    /// </summary>
    public enum OperationPermissions
    {
        /// <summary>
        /// 海外仓海运费录入: enter an overseas check's sea freight
        /// </summary>
        海外仓海运费录入 = 3,

        /// <summary>
        /// 海外仓发货单发货出货操作: ship an overseas delivery order
        /// </summary>
        海外仓发货单发货出货操作 = 4,

        /// <summary>
        /// 海外仓费用录入保存: save an overseas check's fees
        /// </summary>
        海外仓费用录入保存 = 5
    }
}
