/*
 * Wraps the VOUCHER and VOUCHERLINES entities, copying every writable, non-indexer property by
 * reflection in both directions. The constructors copy an entity into a wrapper. GetVouch and
 * GetVouchLine build fresh entities back, converting the lines one by one. MusVouchLine exposes
 * its tax lines as JSON held in Extras, and NotMapped keeps both wrapper types out of the Entity
 * Framework model.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations.Schema;
using RalreMex.Common.Shared.EFATURA;
using RalreMex.Data.Model.Model;

namespace RalreMex.Data.Model.CustomModels
{
    [NotMapped]
    public class MusVouch : RalreMex.Data.Model.Model.VOUCHER
    {
        public List<MusVouchLine> MusVouchLines
        {
            // Builds new wrapper objects on each read, so adding to the returned list or editing
            // its items does not change VOUCHERLINES.
            get => VOUCHERLINES.Select(lns => new MusVouchLine(lns)).ToList();
            // Cast is a reference conversion, so the stored lines are the MusVouchLine objects
            // themselves.
            set => VOUCHERLINES = value.Cast<RalreMex.Data.Model.Model.VOUCHERLINES>().ToList();
        }
        public MusVouch() { }
        public MusVouch(RalreMex.Data.Model.Model.VOUCHER line)
        {
            var props = typeof(RalreMex.Data.Model.Model.VOUCHER).GetProperties()
            .Where(p => !p.GetIndexParameters().Any());
            foreach (var prop in props)
            {
                if (prop.CanWrite) prop.SetValue(this, prop.GetValue(line));
            }
        }
        public VOUCHER GetVouch()
        {
            VOUCHER model = new VOUCHER();
            var props = typeof(MusVouch).GetProperties()
            .Where(p => !p.GetIndexParameters().Any());
            foreach (var prop in props)
            {
                // Line lists are skipped here and rebuilt below, so each line passes through
                // GetVouchLine.
                if (prop.CanWrite && prop.Name != "MusVouchLines" && prop.Name != "VOUCHERLINES") prop.SetValue(model, prop.GetValue(this));
            }
            List<VOUCHERLINES> linos = new List<VOUCHERLINES>();
            MusVouchLines.ForEach(x => linos.Add(x.GetVouchLine()));
            model.VOUCHERLINES = linos;
            return model;
        }
    }


    [NotMapped]
    public class MusVouchLine : RalreMex.Data.Model.Model.VOUCHERLINES
    {
        public List<taxLine>? TaxLinenos
        {
            // Deserializes Extras afresh on each read, so edits to the returned list are lost
            // unless it is assigned back; setting null stores the text "null".
            get => Extras == null ? null : JsonConvert.DeserializeObject<List<taxLine>>(Extras);
            set => Extras = JsonConvert.SerializeObject(value);
        }
        
        public MusVouchLine() { }
        public MusVouchLine(RalreMex.Data.Model.Model.VOUCHERLINES line) {
            var props = typeof(RalreMex.Data.Model.Model.VOUCHERLINES).GetProperties()
            .Where(p => !p.GetIndexParameters().Any());
            foreach (var prop in props)
            {
                if (prop.CanWrite) prop.SetValue(this, prop.GetValue(line));
            }
        }
        public VOUCHERLINES GetVouchLine()
        {
            VOUCHERLINES line = new();
            var props = typeof(MusVouchLine).GetProperties()
            .Where(p => !p.GetIndexParameters().Any());
            foreach (var prop in props)
            {
                if (prop.CanWrite && prop.Name != "TaxLinenos") prop.SetValue(line, prop.GetValue(this));
            }
            return line;
        }
    }
}
