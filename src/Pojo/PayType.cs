namespace FenvoTix.Cashier.Logic.Pojo
{
    /// <summary>
    /// Pay channel of an order, parsed from the reply's m_paytype; UnKonwn stands for any other
    /// value.
    /// </summary>
    public enum PayType
    {
        AliPay,
        WxPay,
        UnPay,
        DcPay,
        UnKonwn
    }
}
