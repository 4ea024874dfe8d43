/*
 * Holds a storefront website's survey: its title, its intro text and the website's id, with who
 * created and last modified it and when, on top of whatever MellatecObject carries.
 */
using System;

namespace Mellatec.Api.Domain
{
    /// <summary>
    /// A survey (questionnaire) of a storefront website.
    /// </summary>
    [Serializable]
    public class Questionnaire : MellatecObject
    {
        public string Title { get; set; }

        public string Intro { get; set; }

        public int FrontWebsiteId { get; set; }

        public long CreatedById { get; set; }

        public string CreatedByName { get; set; }

        public DateTime CreatedOn { get; set; }

        public long ModifiedById { get; set; }

        public string ModifiedByName { get; set; }

        public DateTime ModifiedOn { get; set; }
    }
}
