/*
 * Sets a new password on a customer login account found by username and website. It first checks
 * that the account has a mobile or email, depending on the requested reset type.
 */
using System;
using System.Linq;
using Mellatec;
using Mellatec.Data.SqlClient;
namespace PelbeRex.CustomerAPI.BLL
{
    /// <summary>
    /// 重置密码
    /// </summary>
    public class ResetPasswordManager
    {

        public static int ResetPassword(string username, string type, string front_website_id, string _website, string language, string pwd)
        {
            string _mobile = string.Empty;
            string _email = string.Empty;
            int frontWebsiteId = Convert.ToInt32(front_website_id);
            using (var db = new ErpEntities())
            {
                // The join limits the match to accounts whose customer belongs to the given
                // website. If several match, FirstOrDefault picks one without a defined order.
                var customer = (from cu in db.Customers
                                join me in db.MemberLoginAccounts on cu.CustomerId equals me.CustomerId
                                where me.Username == username && cu.FrontWebsiteId == frontWebsiteId
                                select me).FirstOrDefault();

                if (customer == null)
                {
                    throw new MellatecException(500, 176, 19, language);
                }
                // Mobile is read from the linked customer record, while email comes from the login
                // account itself.
                _mobile = customer.Customer.Mobile;
                _email = customer.Email;

                // Only "mobile" and "email" are accepted; any other type throws a generic
                // exception without saving. pwd is stored exactly as passed in.
                if (type == "mobile")
                {
                    //手机
                    if (string.IsNullOrEmpty(_mobile))
                    {
                        throw new MellatecException(300, 176, 27, language);
                    }

                    customer.Password = pwd;
                    customer.PasswordLastModifiedOn = DateTime.Now;
                    // Returns the number of rows SaveChanges reports.
                    return db.SaveChanges();
                }
                else if (type == "email")
                {
                    //邮箱
                    if (string.IsNullOrEmpty(_email))
                        throw new MellatecException(300, 176, 28, language);
                    customer.Password=pwd;
                    customer.PasswordLastModifiedOn = DateTime.Now;
                    return db.SaveChanges();
                }
                else
                {
                    throw new Exception("操作失败");
                }
            }
        }
    }
}
