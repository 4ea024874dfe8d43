/*
 * Marked as the OWIN startup class; Configuration adds nothing to the pipeline.
 */
using Microsoft.Owin;
using Owin;

[assembly: OwinStartup(typeof(PelbeRex.Wms.Abroad.Web.Startup))]
namespace PelbeRex.Wms.Abroad.Web
{
    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
        }
    }
}
