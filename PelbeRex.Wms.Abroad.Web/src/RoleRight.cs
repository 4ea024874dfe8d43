namespace PelbeRex.Wms.Abroad.Web
{
    /// <summary>
    /// The right codes (the passport's Rights.RightCode) of the unowned parcels' claim pages (Package/ClaimUnownedPackagesList
    /// and ClaimUnownedPackagesDetail): the list, a claim's detail, approving a claim and rejecting it. Ids nothing here
    /// shows, chosen.
    /// </summary>
    public enum RoleRight
    {
        无主包裹列表 = 171,
        无主包裹详情 = 172,
        无主包裹申领 = 173,
        无主包裹申请驳回 = 174
    }
}
