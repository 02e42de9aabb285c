using System.Reflection;
using RalreMex.Common;
using Xunit;

namespace RalreMex.Tests.Common
{
    /// <summary>
    /// Rules of the document engine that run without the integrator: the amount in words that an
    /// e-SMM carries as its note, and the payment text of an e-invoice.
    /// </summary>
    public class DocumentEngineTests
    {
        static object Call(string method, params object[] args) =>
            typeof(coreEngine).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new coreEngine(), args);

        [Theory]
        [InlineData(1250.50, "BİNİKİYÜZELLİ TL ELLİ Kr.")]
        [InlineData(100, "YÜZ TL SIFIR Kr.")]
        [InlineData(21000, "YİRMİBİRBİN TL SIFIR Kr.")]
        [InlineData(1000000, "BİRMİLYON TL SIFIR Kr.")]
        [InlineData(345.75, "ÜÇYÜZKIRKBEŞ TL YETMİŞBEŞ Kr.")]
        [InlineData(0.05, "BEŞ Kr.")]
        public void AmountInWords_ReadsLiraThenKurus(double amount, string words)
        {
            Assert.Equal(words, Call("yaziyaCevir", (decimal)amount));
        }

        [Theory]
        [InlineData(0, null, "Peşin")]
        [InlineData(1, null, "Kredi Kartı")]
        [InlineData(2, null, "Havele & EFT")]
        [InlineData(5, null, "Elden Taksit")]
        [InlineData(-1, null, "")]
        [InlineData(1, 8, "Kagit Kredi Kartı")]
        public void PaymentText_FollowsTheInvoicePaymentCode(int paymentType, int? bazaarType, string text)
        {
            Assert.Equal(text, Call("CreatePaymentTypeStr", (int?)paymentType, bazaarType));
        }
    }
}
