// Stands in for DiaLib.Connector, the DIA web-API client. No DIA server can be reached from here:
// queries come back empty (no companies, cards, stocks or documents; checks find nothing) and
// sending a document fails with an error saying the service is not reachable.
using DiaLib.Entity;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DiaLib
{
    public class Connector
    {
        public Connector(string user, string pass, string link, string apiKey) { }

        public void SetCompCode(long compCode) { }
        public void SetDnmCode(long dnmCode) { }

        public List<string> GetCompNames() => new List<string>();
        public List<string> GetCompDonems() => new List<string>();
        public List<object> GetCompBranches() => new List<object>();
        public Task<double> GetBalance() => Task.FromResult(0d);

        public Task<List<object>> GetCards() => Task.FromResult(new List<object>());
        public Task<List<object>> GetCardsFiltered(string filter) => Task.FromResult(new List<object>());
        public Task<object> GetCard(string cardCode) => Task.FromResult<object>(null);
        public Task<List<DIACari>> GetCari(DIACari filter) => Task.FromResult(new List<DIACari>());
        public Task<DiaCardStatus> GetCardStatus(string cardCode) => Task.FromResult(new DiaCardStatus());
        public Task<List<object>> GetCardMovements(string cardCode) => Task.FromResult(new List<object>());
        public Task<List<object>> GetStocks() => Task.FromResult(new List<object>());
        public Task<object> GetBank(string bankAccountCode) => Task.FromResult<object>(null);

        public Task<List<DiaDespatchId>> GetDespatchsIds(DateTime start, DateTime end, string branchCode) => Task.FromResult(new List<DiaDespatchId>());
        public Task<List<DiaKKSlipId>> GetKKSlipIds(DateTime start, DateTime end, string branchCode) => Task.FromResult(new List<DiaKKSlipId>());
        public Task<bool> CheckDespatch(string documentNo) => Task.FromResult(false);
        public Task<bool> CheckKKSlip(string documentNo) => Task.FromResult(false);

        public Task AddDespatch(DiaDespatcho despatch) => Task.FromException(NotReachable());
        public Task<DiaResult> AddSlip(KKSlip slip) => Task.FromException<DiaResult>(NotReachable());

        static Exception NotReachable() => new InvalidOperationException("The DIA service is not reachable.");
    }
}
