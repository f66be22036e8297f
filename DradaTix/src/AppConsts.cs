/*
 * Holds the two HTTP client names, the member site URL and a dev flag.
 */
namespace DradaTix
{
    public class AppConsts
    {
        public const string DotNetApiClientName = "DotNetApiClientName";
        public const string JavaApiClientName = "JavaApiClientName";

        /// <summary>
        /// The environment variable wins when set, else the built-in address is used.
        /// </summary>
        public static string MemberUrl { get; } = System.Environment.GetEnvironmentVariable("DRADATIX_MEMBER_URL") ?? "https://www.scanner-member.example:100/"; //prd
        public const bool IsDev = false;
    }
}
