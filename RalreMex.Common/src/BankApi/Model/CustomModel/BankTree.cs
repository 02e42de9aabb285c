/*
 * Defines in-memory models for bank data: BankTree groups accounts under one bank, BankAccount
 * holds one account's details and its transaction lines, and BankLines is a single transaction.
 * GetBanks builds a fixed list of banks. Each entry has its BankTypes value, display name, logo
 * bitmap from the shared resources, and an empty Accounts list that callers fill. A BankAccount
 * can point back to its BankTree through Bank, while the BankTree holds its accounts in Accounts.
 */
using System;
using System.Collections.Generic;

namespace RalreMex.Common.BankApi.Model.CustomModel
{
    /// <summary>
    /// Image has a private setter, so only code inside this class can assign it, as the object
    /// initializers in GetBanks do.
    /// </summary>
    public class BankTree
    {
        public RalreMex.Data.Bank.Model.BankTypes BankType { get; set; }
        public string BankName { get; set; }
        public List<BankAccount> Accounts { get; set; }
        public System.Drawing.Bitmap Image { get; private set; }

        /// <summary>
        /// A BankTree made with this constructor has null Accounts and Image until they are set.
        /// Only the entries built by GetBanks start with an empty list and a logo.
        /// </summary>
        public BankTree()
        {
            
        }

        /// <summary>
        /// Uses none of the instance's own values. Each call returns a new list of 17 entries in
        /// the order below, so accounts added to one result do not appear in the list from a later
        /// call.
        /// </summary>
        public List<BankTree> GetBanks()
        {
            var Banks = new List<BankTree>();
            
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.AKBANK
                , BankName = "AKBANK", Image = Shared.Properties.Resources.AK
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.ALBARAKA
                , BankName = "ALBARAKA", Image = Shared.Properties.Resources.ALBR
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() { BankType = RalreMex.Data.Bank.Model.BankTypes.KUVEYT
                , BankName = "KUVEYT", Image = Shared.Properties.Resources.KVT
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.QNB
                , BankName = "QNB", Image = Shared.Properties.Resources.FNNS
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.VAKIFBANK
                , BankName = "VAKIFBANK", Image = Shared.Properties.Resources.VKFB
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.ZIRAAT
                , BankName = "ZIRAAT", Image = Shared.Properties.Resources.ZIR
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.DENİZBANK
                , BankName = "DENİZBANK", Image = Shared.Properties.Resources.DNZ
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() { BankType =RalreMex.Data.Bank.Model.BankTypes.YKB
                , BankName = "YKB", Image = Shared.Properties.Resources.YKB
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.GARANTİ
                , BankName = "GARANTİ", Image = Shared.Properties.Resources.GRNT
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.HALKBANK
                , BankName = "HALKBANK", Image = Shared.Properties.Resources.HLK
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.İŞBANK
                , BankName = "İŞBANK", Image = Shared.Properties.Resources.IS
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.VAKIFKATILIM
                , BankName = "VAKIFKATILIM", Image = Shared.Properties.Resources.VKF
                , Accounts = new List<BankAccount>() });
            // The display name has a space where the enum member has an underscore, so BankName is
            // display text and does not always match the BankTypes member name.
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.TÜRKİYE_FİNANS
                , BankName = "TÜRKİYE FİNANS", Image = Shared.Properties.Resources.TRF
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.EMLAK
                , BankName = "EMLAK", Image = Shared.Properties.Resources.EKB
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.TEB
                , BankName = "TEB", Image = Shared.Properties.Resources.TEB
                , Accounts = new List<BankAccount>() });
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.SEKERBANK
                , BankName = "SEKERBANK", Image = Shared.Properties.Resources.SKR
                , Accounts = new List<BankAccount>() });
            // The display name uses a dotted capital İ while the enum member is ZIRAATKATILIM,
            // another entry where BankName and the enum name differ.
            Banks.Add(new BankTree() 
            { BankType = RalreMex.Data.Bank.Model.BankTypes.ZIRAATKATILIM
                , BankName = "ZİRAATKATILIM", Image = Shared.Properties.Resources.ZKB
                , Accounts = new List<BankAccount>() });

            return Banks;
        }
    }

    /// <summary>
    /// BankType and BankName are stored here as well as being reachable through Bank, so whoever
    /// fills an account has to keep the two in step.
    /// </summary>
    public class BankAccount
    {
        public RalreMex.Data.Bank.Model.BankTypes BankType { get; set; }
        public string BankName { get; set; }
        public string BranchName { get; set; }
        public string AccountName { get; set; }
        public string AccountID { get; set; }
        public int Currency { get; set; }
        public string CurrencyText { get; set; }
        public double Amount { get; set; }

        public List<BankLines> Lines { get; set; }

        public BankTree Bank { get; set; }
    }

    /// <summary>
    /// One transaction line of an account. The amount and balance fields are doubles, like
    /// BankAccount.Amount.
    /// </summary>
    public class BankLines
    {
        public DateTime valorTarihi{ get; set; }
        public DateTime islemTarihi{ get; set; }
        public string karsiHesapIBAN { get; set; }
        public string aciklama { get; set; }
        public string vkn { get; set; }
        public double tutar { get; set; }
        public double sonBakiye { get; set; }
        public bool isOut { get; set; }
        public string TxHash{ get; set; }
        /// <summary>
        /// Being nullable gives three states: null when never set, true, or false.
        /// </summary>
        public bool? isTaken { get; set; }
    }
}
