/*
 * Converts order item and promotion data between XML text and domain objects.
 * GetXmlFromCustomerOrderItems writes an items document with one item element per line, each
 * holding name, image_url and sku_title. GetCustomerOrderItemsFromXml reads those same three
 * element names back into Product, ImagePath and SkuTitle. Promotions are only read, and their
 * dates go through GetDateTime.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Linq;

namespace PelbeRex.Orders.Services
{
    public class OrderXmlService : Mellatec.Server.Services.Contracts.IOrderXmlService
    {
        public List<Mellatec.Api.Domain.CustomerOrderItem> GetCustomerOrderItemsFromXml(string xml)
        {
            Mellatec.Utilities.Helpers.XmlHelper.IsXmlFormatted(xml, true);
            // Descendants matches item elements at any depth, not only direct children of the
            // root.
            var nodes = XDocument.Parse(xml).Descendants("item");
            return nodes.Select(a => new Mellatec.Api.Domain.CustomerOrderItem
            {
                Product = a.Element("name").Value,
                ImagePath = a.Element("image_url").Value,
                SkuTitle = a.Element("sku_title").Value
            }).ToList();
        }

        public string GetXmlFromCustomerOrderItems(List<Mellatec.Data.SqlClient.CustomerOrderItem> items)
        {
            var document = new XDocument();
            var root = new XElement("items");
            document.Add(root);
            items.ForEach(o =>
            {
                // NUL characters are removed from the goods name because XML 1.0 does not allow
                // U+0000 in text.
                var element = new XElement("item", 
                    new XElement("name", o.GoodsName.Replace("\0", "")),
                    new XElement("image_url", o.GoodsImgURL),
                    new XElement("sku_title", o.OutSkuTitle));
                root.Add(element);
            });

            return document.ToString();
        }

        public List<Mellatec.Api.Domain.ItemPromotion> GetCustomerOrderItemPromotionsFromXml(string xml)
        {
            Mellatec.Utilities.Helpers.XmlHelper.IsXmlFormatted(xml, true);
            var nodes = XDocument.Parse(xml).Descendants("promotion");
            // decimal.Parse uses the current culture, so the price text must use that culture's
            // decimal separator.
            return nodes.Select(a => new Mellatec.Api.Domain.ItemPromotion
            {
                Name = a.Element("name").Value,
                Description = a.Element("description").Value,
                OutPromotionId = a.Element("out_promotion_id").Value,
                StartTime = GetDateTime(a.Element("start_time").Value),
                EndTime = GetDateTime(a.Element("end_time").Value),
                Price = decimal.Parse(a.Element("price").Value) 
            }).ToList();
        }

        /// <summary>
        /// Turns date text into a DateTime without throwing. Text that does not parse gives today
        /// minus 365 days, and any parsed year below 2001 is replaced by the first day of 2001.
        /// </summary>
        private DateTime GetDateTime(string input)
        {
            DateTime value;
            if (DateTime.TryParse(input, out value))
            {
                if(value.Year < 2001)
                {
                    value = new DateTime(2001,1,1);
                }
                return value;
            }
            return DateTime.Today.AddDays(-365);
        }
    }
}
