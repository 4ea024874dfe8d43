/*
 * OWIN startup class whose Configuration adds nothing to the pipeline.
 */
using Owin;
using System.Web; 

namespace PelbeRex.Wms.Web
{
    public class Startup
    {
        public void Configuration(IAppBuilder app)
        {
        }
    } 
}
