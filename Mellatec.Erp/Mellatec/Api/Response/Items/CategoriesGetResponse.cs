/*
 * Carries a list of Categories objects, null until assigned.
 */
using System.Collections.Generic;
using Mellatec.Api.Domain;

namespace Mellatec.Api.Response.Items
{
    public class CategoriesGetResponse
    {
        public List<Categories> Categories { get; set; }
    }
}
