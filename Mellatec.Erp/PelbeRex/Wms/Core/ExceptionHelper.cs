/*
 * Runs a caller's function inside one try/catch/finally so pages share the same error handling.
 * Any exception is logged at error level with the page ids (Guid.Empty when absent). It is then
 * shown on the optional message box and not rethrown. The cleanup action runs last whether or not
 * the function threw.
 */
using Mellatec.Web.UI.WebControls;
using System;

namespace PelbeRex.Wms.Core
{
    /// <summary>
    /// 统一异常处理进一处封装
    /// 适用范围：ForPost,ForPage
    /// </summary>
    public sealed class ExceptionHelper
    {

        /// <summary>
        /// 这是一个委托可以传入一个方法
        /// </summary>
        /// <typeparam name="T">返回值类型</typeparam>
        /// <param name="action">要执行的方法</param>
        /// <param name="AlwaysDeal">不管有没有异常最后的处理</param>
        /// <param name="PageId">输入当前页菜单Id，产生异常时可以精确到具体页面</param>
        /// <param name="msg">消息条.传入的话在Catch异常后自动执行ShowException，如果在action中，一并MessageBox,最后只执行最后或前一个的ShowException()</param>
        /// <param name="CurrentPageUniqueId">当前页唯一标识，如果传空为Guid.Empty</param>
        /// <returns></returns>
        public static T TryCatch<T>(Func<T> action, 
                                Action AlwaysDeal = null,
                                Guid? PageId=null,
                                Mellatec.Web.UI.WebControls.MessageBox msg=null,Guid? CurrentPageUniqueId=null,bool ShowTip=false)
        {
            // Starts at default(T), so a failed call returns null, zero or false to the caller
            // instead of throwing.
            T result = default(T);
            try
            {
                result = action();
                if(msg!=null && ShowTip)
                {
                    // This sits inside the try, so an exception from Show is also logged and
                    // passed to ShowException.
                    msg.Show("操作成功！", MessageBox.Style.Ok);
                }
            }
            catch (Exception ex)
            {
                //log
                Mellatec.Trace.ServerSide.Instance.Info(string.Format("异常信息：{0}--内部异常信息：{1}", ex.Message, ex.InnerException), null, PageId ?? Guid.Empty, CurrentPageUniqueId ?? Guid.Empty, Mellatec.Framework.Trace.CRUD.Other, Mellatec.Framework.Trace.Level.Error);
                if (msg != null)
                {
                    msg.ShowException(ex);
                }
            }
            finally
            {
                // Runs after the success tip or exception display, and before the result is
                // returned.
                if (AlwaysDeal != null)
                {
                    AlwaysDeal();
                }
            }
            return result;
        }


    }

   
    

}
