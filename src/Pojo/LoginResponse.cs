/*
 * Holds a logged-in user's profile (identity, phone, job and role, shop and company names) on top
 * of the BaseResponse fields.
 */
namespace FenvoTix.Cashier.Logic.Pojo
{
    public class LoginResponse: BaseResponse
    {
        public string Mid { get; set; }
        public string Username { get; set; }
        public string Truename { get; set; }
        public string Phone { get; set; }
        public string Job { get; set; }
        public string RuleName { get; set; }
        public string RuleId { get; set; }
        public string Shopname { get; set; }
        public string Company { get; set; }
        public string Nickname { get; set; }
    }
}
