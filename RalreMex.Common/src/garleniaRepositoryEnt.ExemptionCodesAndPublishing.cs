/*
 * Clears the tax amounts on invoices and vouchers, moves them between models, and tracks whether
 * an invoice has been published. The invoice method loads tracked entities and follows each line
 * to its source voucher line and voucher. The voucher methods attach stub entities that carry only
 * an ID and flag each changed column, so only those columns are written. The publish checks return
 * 1 or 0 instead of a boolean, and any exception becomes 0. Every method shares the contex
 * instance, stamps SingleSharedComplex.usrr.ID as the updating user where it sets one, and ends
 * with a single SaveChanges.
 */
using System;
using System.Data.Entity;
using System.Linq;

using RalreMex.Data.Model;
using RalreMex.Data.Model.Model;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using RalreMex.Common.Shared;

namespace RalreMex.Common
{
    internal partial class garleniaRepositoryEnt : IDisposable
    {
        /// <summary>
        /// Zeroes the invoice totals and each line's price and tax fields. It points each line at
        /// the tax row whose exemption code is "351" and moves the invoice and lines to the ModelNo
        /// 4 model for the invoice's TRCODE. A line that has a SOURCEID gets the same treatment on
        /// its source voucher line and that line's voucher.
        /// </summary>
        public bool updateINVOICEtAXEXEMPTIONCODE(int ID, string TAXEXEMPTIONCODE)
        {
            // The invoice is loaded as a tracked entity, so plain assignments are enough for
            // SaveChanges to persist them.
            var fatura = contex.INVOICE.FirstOrDefault(x => x.ID == ID);

            // Because of ?.ID, ModelID becomes null when no ModelNo 4 row exists for this TRCODE.
            fatura.ModelID = contex.TRCODEMODELS.FirstOrDefault(y=>y.TRCODE== fatura.TRCODE && y.ModelNo ==4)?.ID;
            
            fatura.invoiceType = 2;
            fatura.LASTUPDATE = DateTime.Now;
            fatura.UPDATEDUSER = SingleSharedComplex.usrr.ID;
            fatura.TAXEXAMOUNT = 0;
            fatura.AMOUNT = 0;            
            fatura.TOTALTAX = 0;

            foreach (var item in fatura.INVOICELINES)
            {
                // Re-querying by ID returns the instance the context already tracks, so these
                // edits land on the same entity.
                var line = contex.INVOICELINES.FirstOrDefault(x => x.ID == item.ID);
                line.PRICE = 0;
                line.TAXABLEAMOUNT = 0;
                line.TAXINCLUDEDAMOUNT = 0;
                line.TAXPER = 0;
                line.TAXAMOUNT = 0;
                line.TAXABLEAMOUNT = 0;
                line.TAXID = contex.TAXES.FirstOrDefault(y=>y.TAXEXEMPTIONCODE == "351").ID;

                if (line == null) continue;

                line.ModelID = fatura.ModelID;

                if (line.SOURCEID==null) continue;         
                // This reads back the model chosen above, so ModelNo is 4 whenever that lookup
                // matched. When ModelID is null nothing matches, and the source update is skipped.
                var lineModel=contex.TRCODEMODELS.FirstOrDefault(y=>y.ID==fatura.ModelID);
                if (lineModel?.ModelNo== null) continue;
                // The source model has the same ModelNo but is keyed by the source line's voucher
                // type rather than by the invoice's TRCODE.
                var sourceModelid = contex.TRCODEMODELS.FirstOrDefault(z => z.TRCODE == line.VOUCHERLINES.VOUCHERTYPE && z.ModelNo == lineModel.ModelNo)?.ID;
                var source=contex.VOUCHERLINES.FirstOrDefault(y => y.ID == line.SOURCEID);
                source.ModelID = sourceModelid;
                var sourceVoucher = contex.VOUCHER.FirstOrDefault(y => y.ID == source.VOUCHERID);
                sourceVoucher.ModelID = sourceModelid;
                source.PRICE = 0;
                source.TAXABLEAMOUNT = 0;
                source.TAXINCLUDEDAMOUNT = 0;
                source.TAXPER = 0;
                source.TAXAMOUNT = 0;
                source.TAXABLEAMOUNT = 0;
                source.TAXID = contex.TAXES.FirstOrDefault(y => y.TAXEXEMPTIONCODE == "351").ID;

            }

            contex.SaveChanges();
            return true;
        }

        /// <summary>
        /// This is the voucher counterpart of the invoice method, but it never loads the voucher or
        /// its lines.
        /// </summary>
        public bool updateVoucherTAXEXEMPTIONCODE(int ID, string TAXEXEMPTIONCODE)
        {
            // TRCODE is fetched by projection first because the stub attached next holds only the
            // ID.
            var trcode = contex.VOUCHER.Where(x => x.ID == ID).Select(x => x.TRCODE).FirstOrDefault();
            // An attached stub starts out unchanged, so the UPDATE includes only the properties
            // flagged below and every other column is kept.
            VOUCHER resmiF = contex.VOUCHER.Attach(new VOUCHER { ID = ID });
            resmiF.ModelID= contex.TRCODEMODELS.FirstOrDefault(y => y.TRCODE == trcode && y.ModelNo == 4)?.ID;
            resmiF.LASTUPDATE = DateTime.Now;
            resmiF.UPDATEDUSER = SingleSharedComplex.usrr.ID;
            resmiF.TAXEXAMOUNT = 0;
            resmiF.AMOUNT = 0;
            resmiF.TOTALTAX = 0;
            // Change detection compares against the stub's default values. If a property's default
            // already equals the new value, for example 0 assigned over a default of 0, no change
            // would be seen, so each property is flagged explicitly.
            contex.Entry(resmiF).Property(x => x.TAXEXAMOUNT).IsModified = true;
            contex.Entry(resmiF).Property(x => x.AMOUNT).IsModified = true;
            contex.Entry(resmiF).Property(x => x.TOTALTAX).IsModified = true;
            contex.Entry(resmiF).Property(x => x.ModelID).IsModified = true;
            contex.Entry(resmiF).Property(x => x.LASTUPDATE).IsModified = true;
            contex.Entry(resmiF).Property(x => x.UPDATEDUSER).IsModified = true;

            // The line IDs are read first, and each line is then attached as its own stub.
            var vls = contex.VOUCHERLINES.Where(x => x.VOUCHERID == ID).Select(x=>x.ID).ToList();
            foreach (var vl in vls.Select(vL => contex.VOUCHERLINES.Attach(new VOUCHERLINES { ID = vL })))
            {
                vl.ModelID = resmiF.ModelID;
                contex.Entry(vl).Property(x => x.ModelID).IsModified = true;
                vl.PRICE = 0;
                vl.TAXABLEAMOUNT = 0;
                vl.TAXINCLUDEDAMOUNT = 0;
                vl.TAXPER = 0;
                vl.TAXAMOUNT = 0;
                vl.TAXABLEAMOUNT = 0;
                vl.TAXID = contex.TAXES.FirstOrDefault(y => y.TAXEXEMPTIONCODE == "351").ID;
                contex.Entry(vl).Property(x => x.PRICE).IsModified = true;
                contex.Entry(vl).Property(x => x.TAXABLEAMOUNT).IsModified = true;
                contex.Entry(vl).Property(x => x.TAXINCLUDEDAMOUNT).IsModified = true;
                contex.Entry(vl).Property(x => x.TAXPER).IsModified = true;
                contex.Entry(vl).Property(x => x.TAXAMOUNT).IsModified = true;

            }

            // The stubs leave other properties at their defaults, which entity validation would
            // reject. The setting stays off for later saves through this context.
            contex.Configuration.ValidateOnSaveEnabled = false;
            contex.SaveChanges();
            return true;
        }
        /// <summary>
        /// Moves a voucher and all its lines to modelID. Passing null clears the model on all of
        /// them.
        /// </summary>
        public bool updateVOUCHERModel(int ID, int? modelID)
        {

            VOUCHER resmiF = contex.VOUCHER.Attach(new VOUCHER { ID = ID });
            resmiF.ModelID = modelID;
            resmiF.LASTUPDATE = DateTime.Now;
            resmiF.UPDATEDUSER = SingleSharedComplex.usrr.ID;
            contex.Entry(resmiF).Property(x => x.ModelID).IsModified = true;
            contex.Entry(resmiF).Property(x => x.LASTUPDATE).IsModified = true;
            contex.Entry(resmiF).Property(x => x.UPDATEDUSER).IsModified = true;

            var vls = contex.VOUCHERLINES.Where(x => x.VOUCHERID == ID).Select(x => x.ID).ToList();

            foreach (var vl in vls.Select(vL => contex.VOUCHERLINES.Attach(new VOUCHERLINES { ID = vL })))
            {
                vl.ModelID = modelID;
                contex.Entry(vl).Property(x => x.ModelID).IsModified = true;
            }

            contex.Configuration.ValidateOnSaveEnabled = false;
            contex.SaveChanges();

            return true;
        }


        /// <summary>
        /// Returns 0 when any voucher with the same TRCODE and an earlier DATE has PUBLISHED null
        /// or 0, and 1 otherwise. For example, an unpublished voucher dated the day before gives 0.
        /// </summary>
        public int CheckVoucherIPublishedOLD(VOUCHER fatura)
        {
            try
            {
                var earlier = contex.VOUCHER.FirstOrDefault(x => ((x.PUBLISHED == null || x.PUBLISHED == 0)) && x.TRCODE == fatura.TRCODE && x.DATE < fatura.DATE);

                if (earlier != null) return 0;
                else return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        /// <summary>
        /// This is the invoice version of the earlier-unpublished check above.
        /// </summary>
        public int CheckFaturaIPublishedOLD(INVOICE fatura)
        {
            try
            {
                var earlier = contex.INVOICE.FirstOrDefault(x => ((x.PUBLISHED == null || x.PUBLISHED == 0)) && x.TRCODE == fatura.TRCODE && x.DATE < fatura.DATE);

                if (earlier != null) return 0;
                else return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        /// <summary>
        /// Returns 0 only when a row with this ID exists and PUBLISHED is not 1. A missing ID finds
        /// no row and therefore returns 1.
        /// </summary>
        public int CheckFaturaPublished(INVOICE fatura)
        {
            try
            {
                var unpublished = contex.INVOICE.FirstOrDefault(x => x.PUBLISHED != 1 && x.ID == fatura.ID);

                if (unpublished != null) return 0;
                else return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        /// <summary>
        /// Reverts an invoice to unpublished. The serial is reset from config for sentType 0 or 1
        /// and kept for any other value. A missing invoice throws at the first assignment, and that
        /// exception becomes 0.
        /// </summary>
        public int FaturaPublishedCancel(INVOICE fUpdate)
        {
            try
            {
                var fatura = contex.INVOICE.FirstOrDefault(x => x.ID == fUpdate.ID);
                fatura.PUBLISHED = 0;
                if (fatura.sentType==0) fatura.invoiceSerial = SingleSharedComplex.config.EFATURASERI;
                else if (fatura.sentType == 1) fatura.invoiceSerial = SingleSharedComplex.config.EARSIVSERI;
                fatura.DOCUMENTNUMBER = "";
                fatura.EStatus = "";
                fatura.invoiceETTN = null;
                contex.SaveChanges();
                if (fatura != null) return 1;
                else return 0;

            }
            catch (Exception ex)
            {
                return 0;
            }

        }

        /// <summary>
        /// Copies the publishing result onto the stored invoice, keeping the existing EntegratorID
        /// when the incoming one is null. Unlike the checks above, exceptions propagate from here.
        /// </summary>
        public bool UpdateInvoiceFinish(INVOICE fUpdate)
        {
            var fatura = contex.INVOICE.FirstOrDefault(x => x.ID == fUpdate.ID);
            fatura.PUBLISHED = fUpdate.PUBLISHED;
            fatura.DOCUMENTNUMBER = fUpdate.DOCUMENTNUMBER;
            fatura.invoiceSerial = fUpdate.invoiceSerial;
            fatura.invoiceETTN = fUpdate.invoiceETTN;
            fatura.ISNEW = fUpdate.ISNEW;
            if(fUpdate.EntegratorID != null) fatura.EntegratorID= fUpdate.EntegratorID;
            fatura.SERI=fUpdate.SERI;
            fatura.sentType = fUpdate.sentType;
            fatura.invoiceScenario = fUpdate.invoiceScenario;
            // For sentType 0 the receiver's card is marked EFATURA in the same save.
            if (fatura.sentType==0)
            {
                var card=contex.CARDS.FirstOrDefault(x=>x.ID== fatura.RECEIVERID);
                card.EFATURA = true;
            }
            contex.SaveChanges();
            return true;
        }


    }
}
