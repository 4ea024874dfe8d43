/*
 * Builds the health response by calling every function in HealthCheckHelper.Checks. A check passes
 * when it returns null; any other return is taken as its failure message.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Results;
using Mellatec.HealthCheck;

namespace Mellatec.Web.Http.HealthCheck
{
    /// <summary>
    /// Runs the registered health checks for a controller's health route: 200 and "Healthy" when
    /// every check passes, else 503 and "Unhealthy", with each check's result.
    /// </summary>
    public static class HealthCheckExecutor
    {
        public static IHttpActionResult Execute(ApiController controller)
        {
            bool healthy = true;
            var checks = new Dictionary<string, string>();
            foreach (var check in HealthCheckHelper.Checks)
            {
                string problem;
                // A check that throws counts as failed with its exception message, so one broken
                // check cannot stop the rest from running.
                try
                {
                    problem = check.Value();
                }
                catch (Exception ex)
                {
                    problem = ex.Message;
                }
                // The &= keeps healthy false once any check fails; a later pass cannot restore it.
                healthy &= problem == null;
                checks[check.Key] = problem ?? "Healthy";
            }
            var body = new Dictionary<string, object>
            {
                { "Status", healthy ? "Healthy" : "Unhealthy" },
                { "Checks", checks },
                { "Time", DateTime.Now }
            };
            return new ResponseMessageResult(controller.Request.CreateResponse(healthy ? HttpStatusCode.OK : HttpStatusCode.ServiceUnavailable, body));
        }
    }
}
