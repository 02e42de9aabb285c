/*
 * Saves a card contact list through garleniaRepository twice and reads it back. The second save
 * must replace the first, leaving a single compressed CardContactInfo extra that a new repository
 * reads back as the last list saved.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalreMex.Common;
using RalreMex.Common.Data.Local;
using RalreMex.Common.Shared;
using RalreMex.Data.Model.CustomModels;
using RalreMex.Data.Model.Model;
using Xunit;

namespace RalreMex.Tests.Common
{
    [Collection("Database")]
    public class RepositoryFacadeTests
    {
        [Fact]
        public async Task CardContactList_IsStoredCompressedOncePerBranch_AndReadBack()
        {
            SingleSharedPrimal.ISAPIUSER = false;
            SingleSharedComplex.usrr = new USERS { USERNAME = "ayse" };
            using (var repo = new garleniaRepository())
            {
                // Before any save the list is null rather than empty.
                Assert.Null(await repo.GetCardContactInfosAsync());

                await repo.SaveCardContactInfosAsync(new List<CardContactMap> { new CardContactMap { Name = "Eski Kayıt", Phone = "05000000000" } });
                await repo.SaveCardContactInfosAsync(new List<CardContactMap> { new CardContactMap { Name = "Deniz Ticaret", VKN = "1234567890", Mail = "info@deniz.example" } });
            }
            using (var repo = new garleniaRepository())
            {
                var stored = await repo.GetExtrasAsync(ExtraTypes.CardContactInfo);
                // Two saves still leave only one row.
                Assert.Single(stored);
                // The stored Data is not readable text, so the name must not appear in it.
                Assert.DoesNotContain("Deniz", stored[0].Data);

                var contacts = await repo.GetCardContactInfosAsync();
                var contact = Assert.Single(contacts);
                Assert.Equal("Deniz Ticaret", contact.Name);
                Assert.Equal("1234567890", contact.VKN);
            }
        }
    }
}
