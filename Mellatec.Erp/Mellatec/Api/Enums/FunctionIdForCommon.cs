namespace Mellatec.Api.Enums
{
    /// <summary>
    /// The number of a MellatecException's message within its module (MellatecTable), the common ones 027's
    /// InternationalPackageEnterNew throws. No code tells the number: 检查实体是否找到 (the row looked for is missing) 1 is a plain chosen value.
    /// </summary>
    public enum FunctionIdForCommon : int
    {
        检查实体是否找到 = 1
    }
}
