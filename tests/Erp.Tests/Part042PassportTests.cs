/*
 * Checks that the passport register puts PassportService and MessageFormatService into Kernel. It
 * also checks that ServiceHelper.CheckCaller lets a member site through only when the code equals
 * its SecurityCode and the sign is GetPhpMd5 of that code followed by the site's UniqueId in
 * dashed "D" form.
 */
using System;
using Mellatec;
using Mellatec.Api.Domain;
using Mellatec.Passport.Contracts;
using Mellatec.Passport.Core;
using Mellatec.Passport.Services;
using Mellatec.Utilities.Helpers;
using Xunit;

namespace Erp.Tests
{
    public class Part042PassportTests
    {
        [Fact]
        public void PassportServiceResolvesAfterItsRegister()
        {
            Mellatec.Passport.Services.Register.ServiceRegister.Do();

            Assert.IsType<PassportService>(Kernel.GetService<IPassportService>());
            Assert.IsType<MessageFormatService>(Kernel.GetService<Mellatec.Server.Services.Contracts.IMessageFormatService>());
        }

        [Fact]
        public void MemberSiteCallIsLetThroughOnlyWithItsSecurityCodeAndSign()
        {
            var site = new MemberSite { ApplicationId = 7, UniqueId = Guid.NewGuid(), SecurityCode = "s3cr3t", CurrentHost = "erp.local" };
            string sign = CryptHelper.GetPhpMd5("s3cr3t" + site.UniqueId.ToString("D"));

            ServiceHelper.CheckCaller("s3cr3t", sign, site);
            // An upper-case sign passes too, so the sign is compared without regard to case.
            ServiceHelper.CheckCaller("s3cr3t", sign.ToUpperInvariant(), site);

            Assert.Throws<MellatecException>(() => ServiceHelper.CheckCaller("other", CryptHelper.GetPhpMd5("other" + site.UniqueId.ToString("D")), site));
            // A sign over the code alone, without the UniqueId, is refused, and so is a null site.
            Assert.Throws<MellatecException>(() => ServiceHelper.CheckCaller("s3cr3t", CryptHelper.GetPhpMd5("s3cr3t"), site));
            Assert.Throws<MellatecException>(() => ServiceHelper.CheckCaller("s3cr3t", sign, null));
        }
    }
}
