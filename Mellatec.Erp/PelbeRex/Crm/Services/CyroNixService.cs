/*
 * Customer account operations behind IPelbeRexCrmService: registering customers with their login
 * accounts, checking login passwords through a stored procedure, changing or resetting login and
 * payment passwords, and mailing activation or reset messages. Each method opens its own
 * ErpEntities, Db or PassportEntities context and saves before it returns, so calls share no
 * state. Mails are built from IEmailSendService templates by replacing placeholders, are addressed
 * to the customer's email and are passed to StoreMailToHardDisk. CreateCustomer calls
 * SendActivationEmail after its save when an activation code is given, and CreateSimpleCustomer
 * feeds CreateCustomer with the email as every name.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Collections.Generic;
using Mellatec.Configuration.Xb2b;
using Mellatec.Api.Domain;
using Mellatec.Api.Enums;
using Mellatec.Api.Response;
using Mellatec.Data.SqlClient;
using Mellatec.Server.Services.Contracts;
using Mellatec;
using System.Data.SqlClient;
using System.Data.Entity;
using Mellatec.Data.Passport;
using Mellatec.Basic.Contracts;
using Mellatec.Data.Passport.SqlClient;
using Mellatec.Utilities.Helpers;
using Employee = Mellatec.Data.Passport.SqlClient.Employee;
using User = Mellatec.Data.Passport.SqlClient.User;
using FrontWebsite = Mellatec.Api.Domain.FrontWebsite;
using CustomerCharacter = Mellatec.Api.Enums.CustomerCharacter;
using StockOutMode = Mellatec.Api.Enums.StockOutMode;
using System.Data.SqlClient;
using System.Data;
namespace PelbeRex.Crm.Services
{
    /// <summary>
    /// GxCrm进销存系统接口服务
    /// </summary>
    public class CyroNixService : IPelbeRexCrmService
    {
    
        public string RootPath {
            get {
                // The path is read from Xb2bConfig on every access, not cached.
                return Xb2bConfig.GetConfig().CustomerRelationshipManagementRootPath;
            }
        }


        public CustomerLoginAccount CreateGxCustomer(string customer_code, string customer_name, string customer_name_en, string customer_name_cn, string customer_name_th, string email, string mobile, string password, string activation_code, string sales_code, int frontWebsiteId, string out_user_id, string language, string recommend_by_id)
        {

            return null;
        }

        /// <summary>
        /// 获取GxCrm客户信息
        /// </summary>
        /// <returns></returns>
        public CustomerGetResponse GetGxCustomerFullInfo(string customer_id)
        {
            try
            {
                long customerId = long.Parse(customer_id);
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 根据OpenId获取CustomerId
        /// </summary>
        /// <param name="openid"></param>
        /// <returns></returns>
        public string GetGxCustomerIdByOpenid(string openid, byte type)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                return "获取数据出错：" + ex.Message;
            }
        }

        /// <summary>
        /// 获取客户带来注册的客户信息。
        /// </summary>
        /// <param name="current_page_url_query"></param>
        public void GetGxRecommenderFromUrl(string current_page_url_query)
        {

            if (!string.IsNullOrEmpty(current_page_url_query))
            {
                // The value kept is everything after the last "?r=". For "/page?r=AB12",
                // startIndex is 5 and the stored value is "AB12". If the marker is absent,
                // LastIndexOf returns -1, so the value starts at the string's third character.
                int startIndex = current_page_url_query.LastIndexOf("?r=");
                HttpCookie myCookie = new HttpCookie("GetExposedId");
                // The cookie lasts one month and is added to the current HTTP response, so this
                // needs a live HttpContext.
                myCookie.Expires = DateTime.Now.AddMonths(1);

                string exposedId = current_page_url_query.Substring(startIndex + 3);
                myCookie["exposedId"] = exposedId;
                HttpContext.Current.Response.Cookies.Add(myCookie);

            }

        }

        /// <summary>
        /// 检查客户登录密码是否正确
        /// </summary>
        /// <param name="customer_id"></param>
        /// <param name="type_id">类型ID。1:手机号密码登录｜2：消费券密码登录</param>
        /// <param name="pwd"></param>
        /// <param name="browser_info">浏览器信息</param>
        /// <param name="ip_address">客户IP地址</param>
        /// <param name="device_id">设备号，如手机设备序列号</param>
        /// <param name="version">app客户端版本号</param>
        /// <param name="language"></param>
        /// <returns></returns>
        public bool CheckCustomerPwdIsRight(long customer_id, byte type_id, string pwd, string browser_info, string ip_address, string device_id, string version, string language)
        {
            // For type 1 an empty password is rejected before any database call. Other types may
            // pass an empty pwd through to the procedure.
            if (string.IsNullOrEmpty(pwd) && type_id == 1)
            {
                throw new MellatecException(300, 255, 38, language);
            }
            bool result = false;
            // All seven values go to dbo.CheckCustomerPwdIsRight. The procedure's first row
            // decides the outcome through its Code column, and for code 20 also through LastCount
            // and LockTime.
            SqlParameter[] parms = new SqlParameter[7];
            parms[0] = new SqlParameter("@CustomerId", customer_id);
            parms[1] = new SqlParameter("@TypeId", type_id);
            parms[2] = new SqlParameter("@Pwd", pwd);
            parms[3] = new SqlParameter("@BrowserInfo", browser_info);
            parms[4] = new SqlParameter("@Ip", ip_address);
            parms[5] = new SqlParameter("@DeviceId", device_id);
            parms[6] = new SqlParameter("@Version", version);

            DataTable dt = DB.GetDataSet(DB.DataBase.Default, "dbo.CheckCustomerPwdIsRight", parms).Tables[0];
            // Codes 0, 8 and 20 all end in a MellatecException. Only "100" yields true, and any
            // other code returns false without throwing. For code 20 with type 1, a non-empty
            // LastCount is reported first (remaining attempts); otherwise a non-empty LockTime is
            // reported as yyyyMMdd HH:mm:ss. Failing both, or for any other type, the general
            // error 300/26/11 is thrown.
            switch (dt.Rows[0]["Code"].ToString())
            {
                case "0":
                    throw new MellatecException(100, 152, 31, language);
                case "8":
                    throw new MellatecException(300, 26, 14, language);
                case "20":
                    if (type_id == 1)
                    {
                        if (!string.IsNullOrEmpty(dt.Rows[0]["LastCount"].ToString()))
                        {
                            throw new MellatecException(300, 255, 210, language, dt.Rows[0]["LastCount"].ToString());//"抱歉，您还有{0}次登录机会"
                        }
                        if (!string.IsNullOrEmpty(dt.Rows[0]["LockTime"].ToString()))
                        {
                            throw new MellatecException(300, 255, 211, language, DateTime.Parse(dt.Rows[0]["LockTime"].ToString()).ToString("yyyyMMdd HH:mm:ss"));
                        }
                    }
                    throw new MellatecException(300, 26, 11, language);
                case "100":
                    result = true;
                    break;
                default:
                    break;
            }
            return result;
        }




        public BackgroundUser GetBackgroundUserByEmployeeNo(int front_website_id, string keyword, bool is_full_employee_no)
        {

            throw new NotImplementedException();
        }

        /// <summary>
        /// 更新客户的支付密码。
        /// </summary>
        /// <returns></returns>
        public bool UpdateCustomerPayPassword(long customer_id, string old_pay_password, string new_pay_password)
        {


            using (ErpEntities db = new ErpEntities())
            {

                Mellatec.Data.SqlClient.Customer customer = db.Customers.FirstOrDefault(o => o.CustomerId == customer_id);
                if (customer == null)
                {
                    throw new Exception("客户不存在。customer_id:" + customer_id);
                }
                //如果客户已经有支付密码，那么必须提示旧密码
                if (!string.IsNullOrEmpty(old_pay_password) || !string.IsNullOrEmpty(customer.PayPassword))
                {
                    // The comparison is plain string equality, so null and "" count as different
                    // values here.
                    if (customer.PayPassword != old_pay_password)
                    {
                        throw new Exception("操作被拒绝：您提供的旧支付密码不正确。");
                    }
                }

                customer.PayPassword = new_pay_password;
                customer.PayPasswordLastModifiedOn = DateTime.Now;
                // Returns true only when the save reports changed rows.
                int i = db.SaveChanges();
                if (i > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public int QuickCrateEmployeeAccount(int user_id)
        {
            using (PassportEntities db = new PassportEntities())
            {
                // Returns the employee already linked to this user when one exists. Only otherwise
                // is an employee record created.
                Employee employee = db.Employees.FirstOrDefault(o => o.UserId == user_id);
                if (employee == null)
                {
                    // First throws if no Users row has this id, so a missing user ends the call
                    // before anything is added.
                    User user = db.Users.First(o => o.UserID == user_id);
                    // The new employee gets fixed default ids, the user's NativeName as both first
                    // and last name, today as birthday and entry date, and a GUID string as
                    // EmployeeNo so that the number is unique.
                    employee = new Employee()
                    {
                        EmployeeNo = Guid.NewGuid().ToString(),
                        FirstName = user.NativeName,
                        LastName = user.NativeName,
                        SexTypeId = 1,
                        HealthStatusId = 1,
                        JobTitleId = 5,
                        EmployeementModeId = 1,
                        EmployeementStatusId = 1,
                        Birthday = DateTime.Today,
                        WorkingStatusId = 1,
                        UserId = user_id,
                        EducationDegreeId = 8,
                        EntryDate = DateTime.Today,
                        CountryCode = "CN",
                        CreatedById = 0,
                        CreatedByName = "sys",
                        CreatedOn = DateTime.Now,
                        UniqueId = Guid.NewGuid(),
                        DeletionStateCode = 0,
                        ModifiedById = 0,
                        ModifiedByName = "sys",
                        ModifiedOn = DateTime.Now
                    };
                    db.Employees.AddObject(employee);
                    db.SaveChanges();
                }
                // For a new employee this is the id as it stands after SaveChanges.
                return employee.EmployeeId;
            }
        }

        /// <summary>
        /// 为客户账户重置密码
        /// </summary>
        /// <param name="user"></param>
        /// <returns>正确密码的提示</returns>
        public CustomerLoginAccountPasswordUpdateResponse ResetLoginAccountWithRandomPassword(CustomerLoginAccount user, string language)
        {
            CustomerLoginAccountPasswordUpdateResponse response = new CustomerLoginAccountPasswordUpdateResponse();


            using (ErpEntities db = new ErpEntities())
            {
                // The account must match both the account id and the customer id carried by the
                // user argument.
                MemberLoginAccount account = db.MemberLoginAccounts.FirstOrDefault(o => o.AccountId == user.UserId && o.CustomerId == user.Customer.CustomerId);
                // A fresh 8-character random password is generated for every call.
                string new_password = SecurityHelper.GetRandomPassword(8);
                // For front website 17 only PasswordLastModifiedOn is updated. For every other
                // website the generated password is also stored on the account.
                if (account.Customer.FrontWebsiteId == 17)
                {
                    account.PasswordLastModifiedOn = DateTime.Now;
                }
                else
                {
                    account.Password = new_password;
                    account.PasswordLastModifiedOn = DateTime.Now;
                }
                response.NewPassword = new_password;


                // IsSuccess and the mail depend on the save reporting changed rows. Otherwise the
                // response still carries NewPassword, but IsSuccess keeps its default.
                if (db.SaveChanges() > 0)
                {
                    response.IsSuccess = true;

                    IEmailSendService emailSendService = Kernel.GetService<IEmailSendService>();
                    // Uses the customer-reset template for the customer's website. {temp_password}
                    // receives the generated password and {customer_name} receives the customer
                    // code, not a name.
                    Mail mail = emailSendService.GetTemplate(user.Customer.Website.WebsiteId, MailClass.ResetPasswordForCustomerSendActivationMail, language);

                    mail.HtmlMsg = mail.HtmlMsg.Replace("{temp_password}", new_password);
                    mail.HtmlMsg = mail.HtmlMsg.Replace("{customer_name}", user.Customer.CustomerCode);

                    mail.Website = new FrontWebsite() { WebsiteId = user.Customer.Website.WebsiteId };//必须有这个，其他系统才能存储。
                    mail.To = new List<MailAddress>();
                    mail.To.Add(new MailAddress(user.Customer.Email, user.Customer.CustomerCode));
                    emailSendService.StoreMailToHardDisk(mail);
                }

                return response;
            }

        }

        /// <summary>
        /// 为支付密码重置
        /// </summary>
        /// <param name="user"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public CustomerLoginAccountPasswordUpdateResponse ResetPaymentPasswordWithRandomLetters(CustomerLoginAccount user, string language)
        {
            CustomerLoginAccountPasswordUpdateResponse response = new CustomerLoginAccountPasswordUpdateResponse();


            using (ErpEntities db = new ErpEntities())
            {
                // The customer is looked up again by id from the passed user, and a missing
                // customer throws before anything changes.
                Mellatec.Data.SqlClient.Customer customer = db.Customers.FirstOrDefault(o => o.CustomerId == user.Customer.CustomerId);
                if (customer == null)
                {
                    throw new Exception("找不到这个客户。id：" + user.Customer.CustomerId);
                }
                // A fresh 8-character value goes into the response and the mail below. The save
                // here stamps PayPasswordLastModifiedOn.
                string new_password = SecurityHelper.GetRandomPassword(8);
                response.NewPassword = new_password;
                customer.PayPasswordLastModifiedOn = DateTime.Now;
                // Mail and IsSuccess depend on the save changing rows. The same reset template and
                // placeholders are used as for the login password reset.
                if (db.SaveChanges() > 0)
                {
                    response.IsSuccess = true;

                    IEmailSendService emailSendService = Kernel.GetService<IEmailSendService>();
                    Mail mail = emailSendService.GetTemplate(user.Customer.Website.WebsiteId, MailClass.ResetPasswordForCustomerSendActivationMail, language);

                    mail.HtmlMsg = mail.HtmlMsg.Replace("{temp_password}", new_password);
                    mail.HtmlMsg = mail.HtmlMsg.Replace("{customer_name}", user.Customer.CustomerCode);

                    mail.Website = new FrontWebsite() { WebsiteId = user.Customer.Website.WebsiteId };//必须有这个，其他系统才能存储。
                    mail.To = new List<MailAddress>();
                    mail.To.Add(new MailAddress(user.Customer.Email, user.Customer.CustomerCode));
                    emailSendService.StoreMailToHardDisk(mail);
                }


                return response;
            }
        }




        /// <summary>
        /// 更新支付密码
        /// </summary>
        /// <param name="user"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public CustomerLoginAccountPasswordUpdateResponse UpdatePaymentPassword(CustomerLoginAccount user, string language, string old_password, string new_password)
        {
            CustomerLoginAccountPasswordUpdateResponse response = new CustomerLoginAccountPasswordUpdateResponse();
            using (ErpEntities db = new ErpEntities())
            {
                Mellatec.Data.SqlClient.Customer customer = db.Customers.FirstOrDefault(o => o.CustomerId == user.Customer.CustomerId);
                if (customer == null)
                {
                    throw new Exception("找不到这个客户。id：" + user.Customer.CustomerId);
                }
                // Unlike UpdateCustomerPayPassword, the old password must always match exactly.
                // With no stored payment password, a caller passing "" still fails when the stored
                // value is null.
                if (customer.PayPassword != old_password)
                {
                    throw new Exception("旧密码错误。必须提供正确的旧密码。");
                }
                customer.PayPassword = new_password;
                customer.PayPasswordLastModifiedOn = DateTime.Now;
                // IsSuccess stays at its default unless the save reports changed rows, and an
                // exception is thrown instead when the customer is missing or the old password
                // differs.
                if (db.SaveChanges() > 0)
                {
                    response.IsSuccess = true;
                }
                return response;
            }
        }

        /// <summary>
        /// 发送激活邮件
        /// </summary>
        /// <param name="user"></param>
        /// <param name="language"></param>
        /// <param name="activation_code"></param>
        /// <returns></returns>
        public bool SendActivationEmail(CustomerLoginAccount user, string language, string activation_code)
        {

            // Without a code from the caller, the code is looked up on the login account by
            // AccountId. A missing account throws.
            if (string.IsNullOrEmpty(activation_code))
            {
                //从数据库里查找激活码
                using (ErpEntities db = new ErpEntities())
                {
                    var account = db.MemberLoginAccounts.FirstOrDefault(o => o.AccountId == user.AccountId);
                    if (account == null)
                    {
                        throw new Exception(string.Format("找不到会员的登入账号。id:{0}", user.AccountId));
                    }
                    // An account without a code gets a new 4-character one, which is saved before
                    // the mail is built, so the link and the database agree.
                    if (string.IsNullOrEmpty(account.ActivationCode))
                    {
                        activation_code = SecurityHelper.GetRandomPassword(4);
                        account.ActivationCode = activation_code;
                    }
                    db.SaveChanges();
                }

            }
            IEmailSendService emailSendService = Kernel.GetService<IEmailSendService>();
            // The mail needs user.Customer.Website and user.Customer.Email to be filled in, as
            // CreateCustomer does before it calls here.
            Mail mail = emailSendService.GetTemplate(user.Customer.Website.WebsiteId, MailClass.VComShopCustomerActivationMail, language);

            // The activation link ends with the activation code as its last path segment.
            mail.HtmlMsg = mail.HtmlMsg.Replace("{activate_link}", string.Format("http://www.shop.example/protected/users/view/{0}", activation_code));

            mail.Website = new FrontWebsite() { WebsiteId = user.Customer.Website.WebsiteId };//必须有这个，其他系统才能存储。
            mail.To = new List<MailAddress>();
            mail.To.Add(new MailAddress(user.Customer.Email, user.Customer.CustomerCode));
            emailSendService.StoreMailToHardDisk(mail);

            // Always returns true once the mail is handed over. Failures surface as exceptions.
            return true;
        }

        public bool SendResetLoginPasswordEmail(CustomerLoginAccount user, string language)
        {
            throw new NotImplementedException();
        }

        public bool SendResetPayPasswordEmail(CustomerLoginAccount user, string language)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// 简化版客户注册，便于以后更改.
        /// </summary>
        /// <param name="customer_code"></param>
        /// <param name="email"></param>
        /// <param name="mobile"></param>
        /// <param name="password"></param>
        /// <param name="activation_code"></param>
        /// <param name="sales_code"></param>
        /// <param name="frontWebsiteId"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public CustomerLoginAccount CreateSimpleCustomer(string customer_code, string email, string mobile,
            string password, string activation_code, string sales_code,
            int frontWebsiteId, string language)
        {

            // The email is passed as the customer name in all four languages and as the email.
            // sales_code is replaced by an empty string, and an empty out_user_id skips the
            // outside-id duplicate check in CreateCustomer.
            return CreateCustomer(customer_code, email, email, email, email, email, mobile, password, activation_code, "", frontWebsiteId, string.Empty, language);
        }



        /// <summary>
        /// 创建会员及其登录账号。
        /// </summary>
        /// <returns></returns>
        public CustomerLoginAccount CreateCustomer(string customer_code, string customer_name, string customer_name_en, string customer_name_cn, string customer_name_th, string email, string mobile,
            string password, string activation_code, string sales_code,
            int frontWebsiteId, string out_user_id, string language)
        {
            // Works against the Master location, so the duplicate checks and the insert use the
            // same database.
            using (Db db = new Db(Db.Location.Master))
            {
                // The email is trimmed before any use, so it is both the login username and the
                // customer email.
                email = email.Trim();
                var existsUser = db.MemberLoginAccounts.SingleOrDefault(o => o.Username.ToLower() == email.ToLower());
                if (existsUser != null)
                {
                    throw new MellatecException("500", "Username is already exist.");
                }


                // An outside user id may appear only once per front website. The check runs only
                // when an id is supplied.
                if (!string.IsNullOrEmpty(out_user_id))
                {
                    if (db.Customers.Any(o => o.FrontWebsiteId == frontWebsiteId && o.OutCustomerId == out_user_id))
                    {
                        throw new MellatecException("500", "The customer already exists. ID:" + out_user_id);
                    }
                }



                Mellatec.Data.SqlClient.Customer customer = new Mellatec.Data.SqlClient.Customer();


                customer.CustomerCode = customer_code;
                customer.CustomerName = customer_name;
                customer.CustomerEnName = customer_name_en;
                customer.CustomerCnName = customer_name_cn;
                customer.CustomerThName = customer_name_th;
                customer.Email = email;
                // New customers are individual buyers in country TH. They start inactive and wait
                // for a salesman to set their receiving account.
                customer.CustomerCharacterId = (byte)CustomerCharacter.BusinessToIndividual;
                customer.Country = "TH";
                customer.IsActive = false;
                customer.Language = language;
                customer.CreatedOn = DateTime.Now;
                customer.ModifiedOn = DateTime.Now;
                customer.ModifiedByName = "API系统";
                customer.ModifiedById = 0;
                customer.FrontWebsiteId = frontWebsiteId;
                customer.NativeStockOutModeId = (byte)StockOutMode.WaitingToSalesmanToUpdateTheReceivingAccount;
                customer.Mobile = mobile;
                customer.OutCustomerId = out_user_id;

                // A new customer starts at the website's lowest rank by Amount. A website with no
                // ranks refuses registration before either entity is added to the context.
                CustomerRank minRank = db.CustomerRanks.Where(o => o.WebsiteId == frontWebsiteId).OrderBy(o => o.Amount).FirstOrDefault();


                if (minRank == null)
                {
                    throw new Exception("网站还没有会员等级制度，暂时不开放注册。");
                }

                customer.RankId = minRank.RankId;
                customer.UniqueId = Guid.NewGuid();
                db.Customers.AddObject(customer);


                // The login account starts unactivated, disabled and with an unverified email. The
                // email is its username.
                MemberLoginAccount account = new MemberLoginAccount();

                account.CustomerLoginAccountStatusId = (byte)CustomerLoginAccountStatus.UnActivation;
                account.Username = email;

                account.Password = password;
                account.PasswordLastModifiedOn = DateTime.Now;
                account.ActivationCode = activation_code;
                account.CustomerId = customer.CustomerId;
                account.CustomerCode = customer.CustomerCode;
                account.CustomerName = customer.CustomerName;
                account.Email = email;
                account.Enabled = false;
                account.EmailVerified = false;
                account.CreateOn = DateTime.Now;
                account.UniqueId = Guid.NewGuid();

                db.MemberLoginAccounts.AddObject(account);

                //如果不需要激活的话
                if (string.IsNullOrEmpty(activation_code))
                {
                    customer.IsActive = true;
                    account.Enabled = true;
                }
                // One save inserts both customer and account. The ids read below come from the
                // saved entities.
                db.SaveChanges();

                // The returned account carries only ids, codes, the username, the email and the
                // website. That is exactly what SendActivationEmail reads from it.
                CustomerLoginAccount ur = new CustomerLoginAccount();

                ur.UserId = account.AccountId;
                ur.AccountId = account.AccountId;
                ur.Customer = new Mellatec.Api.Domain.Customer();
                ur.Customer.CustomerId = customer.CustomerId;
                ur.Customer.CustomerCode = customer.CustomerCode;
                ur.Username = account.Username;
                ur.Customer.Email = email;
                ur.Customer.Website = new FrontWebsite() { WebsiteId = frontWebsiteId };

                // The activation mail goes out only after a successful save and only when an
                // activation code was given.
                if (!string.IsNullOrEmpty(activation_code))
                {
                    SendActivationEmail(ur, language, activation_code);
                }
                return ur;
            }//end using

        }//end function






        /// <summary>
        /// 获取员工列表
        /// </summary>
        /// <returns></returns>
        public static List<Mellatec.Api.Domain.EmployeesAccount> GetEmployeeList(int JoTitleId, string CountryCode)
        {

            List<Mellatec.Api.Domain.EmployeesAccount> empAccont = new List<Mellatec.Api.Domain.EmployeesAccount>();

            using (PassportEntities db = new PassportEntities())
            {
                // Only employees with the given job title and country, a DeletionStateCode other
                // than 2 and an EmployeementStatusId of 1 are included, ordered by EmployeeNo.
                // When no one matches, an empty list is returned.
                List<Employee> list = db.Employees.Where(a => a.JobTitleId == JoTitleId && a.CountryCode == CountryCode && a.DeletionStateCode != 2 && a.EmployeementStatusId == 1).OrderBy(a => a.EmployeeNo).ToList();

                if (list.Count > 0)
                {

                    foreach (Employee info in list)
                    {
                        Mellatec.Api.Domain.EmployeesAccount empActInfo = new Mellatec.Api.Domain.EmployeesAccount();
                        empActInfo.EmployeeId = info.EmployeeId;
                        empActInfo.EmployeeNo = info.EmployeeNo;
                        empActInfo.FirstName = info.FirstName;
                        empActInfo.LastName = info.LastName;
                        empActInfo.JoTitleId = info.JobTitleId;
                        empAccont.Add(empActInfo);

                    }

                }

            }
            return empAccont;
        }

        /// <summary>
        /// 验证员工推荐码
        /// </summary>
        /// <param name="SalesmanNo"></param>
        /// <returns></returns>
        public static Mellatec.Api.Domain.EmployeesAccount IsTrueEmployee(string SalesmanNo)
        {
            Mellatec.Api.Domain.EmployeesAccount empActInfo = new Mellatec.Api.Domain.EmployeesAccount();
            using (PassportEntities db = new PassportEntities())
            {
                // The recommendation code is matched exactly against EmployeeNo.
                Employee emp = db.Employees.FirstOrDefault(p => p.EmployeeNo == SalesmanNo);
                if (emp != null)
                {
                    empActInfo.EmployeeId = Convert.ToInt32(emp.EmployeeId);
                    empActInfo.FirstName = emp.FirstName;
                    empActInfo.LastName = emp.LastName;
                }
                else
                {
                    empActInfo.EmployeeId = 0;
                    empActInfo.FirstName = "";
                    empActInfo.LastName = "";
                    // An unknown number always throws a MellatecException in language "CN", so
                    // callers never receive the zeroed object built above.
                    throw new MellatecException(300, 176, 35, "CN");//"推荐人编号错误";
                }
                return empActInfo;
            }
        }

        public bool BindCustomerToSales(long customer_id, long sales_id)
        {
            throw new NotImplementedException();
        }
    }
}
