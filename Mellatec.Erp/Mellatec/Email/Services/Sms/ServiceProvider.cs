/*
 * Defines the SMS service provider choices, with Skype as value 1.
 */
namespace Mellatec.Email.Services.Sms
{
    public enum ServiceProvider
    {
        Skype = 1
    }
}
