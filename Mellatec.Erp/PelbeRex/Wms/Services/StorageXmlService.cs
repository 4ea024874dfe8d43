/*
 * Turns warehouse records (express orders, stock-in orders, stock-out boxes and stock-out orders)
 * into small XML strings of chosen fields, and converts package item lists to and from an
 * items/item XML layout. Each serializing method builds an XDocument around one root element of
 * child elements and returns its text. The two item methods share the child names Id, Quantity,
 * SignQuantity, StatuId and StockStatuId, so a list written by one is read by the other. No state
 * is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mellatec.Api;
using Mellatec.Api.Domain;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using System.Xml.Linq;
using Mellatec.Utilities.Helpers;
using StockInOrder = Mellatec.Data.SqlClient.StockInOrder;
using StockOutOrder = Mellatec.Data.SqlClient.StockOutOrder;

namespace PelbeRex.Wms.Services
{
    public class StorageXmlService : IStorageXmlService
    {
        public string GetXmlFromExpressOrder(ExpressOrder express_order)
        {
            XDocument xdoc = new XDocument();
            // A null member value, such as an unset SignInOn, still yields its element, just
            // empty, so the layout of the package element stays fixed.
            XElement root = new XElement("package", new XElement("exprssNo", express_order.ExpressNo),
                                         new XElement("expressCompany", express_order.Company.CompanyName),
                                         new XElement("SignInOn", express_order.SignInOn),
                                         new XElement("SignByName",express_order.SignInByName),
                                         new XElement("CustomerCode",express_order.CustomerCode),
                                         new XElement("PurchaseOrderNo",express_order.PurchaseOrderNo)
                                         );
            xdoc.Add(root);
            return xdoc.ToString();
        }

        public string GetXmlFromStockInOrder(StockInOrder stock_in_order)
        {
            XDocument xdoc = new XDocument();
            // Express number, company and location are read through the linked ExpressOrder, its
            // Company and StorageLocation, so those related objects must be loaded before calling.
            XElement root = new XElement("stock", new XElement("serialNo", stock_in_order.StockInSerialNo),
                                         new XElement("customerCode", stock_in_order.CustomerCode),
                                         new XElement("CustomerOrderNo", stock_in_order.CustomerOrderNo),
                                         new XElement("exprssNo", stock_in_order.ExpressOrder.ExpressNo),
                                         new XElement("expressCompany", stock_in_order.ExpressOrder.Company.CompanyName),
                                         new XElement("location", stock_in_order.StorageLocation.LocationName)
                                         );
            xdoc.Add(root);
            return xdoc.ToString();
        }

        public string GetXmlFromStockOutBox(StockOutBox stock_out_box)
        {
            XDocument xdoc = new XDocument();
            // Status is written as the linked status's CnName text rather than its id.
            XElement root = new XElement("box", new XElement("serialNo", stock_out_box.BoxSerialNo),
                                         new XElement("customerCode", stock_out_box.CustomerCode),
                                         new XElement("ctwOrderNo", stock_out_box.CTWOrderNo),
                                         new XElement("status", stock_out_box.InStockStatu.CnName)
                                         );
            xdoc.Add(root);
            return xdoc.ToString();
        }

        public string GetXmlFromStockOutOrder(StockOutOrder stock_out_order)
        {
            XDocument xdoc = new XDocument();
            // Same shape as the box XML, minus any order number.
            XElement root = new XElement("stockOut", new XElement("serialNo", stock_out_order.StockOutSerialNo),
                                         new XElement("customerCode", stock_out_order.CustomerCode),
                                         new XElement("status", stock_out_order.InStockStatu.CnName)
                                         );
            xdoc.Add(root);
            return xdoc.ToString();
        }

        public List<PackageItems> GetExpressOrderItemsFormXml(string xml)
        {
            XmlHelper.IsXmlFormatted(xml, true);
            // Descendants matches item elements at any depth, so the root name is not checked; a
            // missing child makes .Value throw NullReferenceException, and bad or out-of-range
            // text makes Parse throw, e.g. StatuId "300" overflows Byte.
            var query = XDocument.Parse(xml).Descendants("item").Select(a => new PackageItems()
            {
                Id = Int64.Parse(a.Element("Id").Value),
                Quantity = Int32.Parse(a.Element("Quantity").Value),
                SignQuantity = Int32.Parse(a.Element("SignQuantity").Value),
                ExpressItemAbnormalReasonId = Byte.Parse(a.Element("StatuId").Value),
                ExpressOrderStockStatuId = Byte.Parse(a.Element("StockStatuId").Value)
            });
            // The Select is deferred, so parsing and any parse error happen here when ToList runs.
            return query.ToList();
        }

        public string GetXmlFromExpressOrderItems(List<PackageItems> package_item_list)
        {
            XDocument xdoc = new XDocument();
            XElement root = new XElement("items");
            xdoc.Add(root);
            // Items are appended in list order; an empty list gives just an empty items element.
            package_item_list.ForEach(o =>
            {
                XElement e = new XElement("item", new XElement("Id", o.Id)
                , new XElement("Quantity", o.Quantity)
                , new XElement("SignQuantity", o.SignQuantity)
                , new XElement("StatuId", o.ExpressItemAbnormalReasonId)
                , new XElement("StockStatuId", o.ExpressOrderStockStatuId)
                );
                root.Add(e);
            });
            return xdoc.ToString();
        }
    }
}
