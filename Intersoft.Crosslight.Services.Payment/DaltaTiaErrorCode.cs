/*
 * Collects named integer codes as public static fields: negative values -1 to -11 and -801, and
 * positive values 7, 307, 311, 403 and 700 on the names that start with Fgs. They are static
 * fields rather than constants, so they are read at run time and cannot be used as case labels in
 * a switch.
 */
namespace Intersoft.Crosslight.Services.Payment
{
    public class DaltaTiaErrorCode
    {
        public static int GeoLocation = -1;
        public static int GeoFencing = -2;
        public static int GeoLocationMock = -3;
        public static int GeoLocationDisabled = -4;
        public static int InitFailed = -5;
        public static int CertificateError = -6;
        public static int ConnectionError = -7;
        public static int SslErrorOthers = -11;
        public static int SslTokenExpired = -10;
        public static int SslTokenNotMatch = -9;
        public static int SslTimeout = -8;
        public static int MerchantInvalidPin = -801;
        public static int FgsErrorAuthenticateFail = 700;
        public static int FgsErrorMemberBlocked = 311;
        public static int FgsErrorDeviceBlocked = 403;
        public static int FgsErrorInvalidPin = 307;
        public static int FgsErrorTimeSync = 7;
    }
}
