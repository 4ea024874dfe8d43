/*
 * Generic response envelope carrying a typed Result payload together with success, error,
 * redirect-target and authorization flags.
 */
namespace PelbeRex.OrdersApi.Core.LoadCar
{
    /// <summary>
    /// AbpReaponse 通用返回类型
    /// </summary>
    public class AbpReaponseDto<T>
    {
        public bool Success { get; set; }
        public string Error { get; set; }
        public string TargetUrl { get; set; }
        public bool UnAuthorizedRequest { get; set; }
        public bool __abp { get; set; }
        public T Result { get; set; }
    }
}
