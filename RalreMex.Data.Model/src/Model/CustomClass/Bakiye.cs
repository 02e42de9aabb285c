/*
 * Supplies a fixed bindable list of two choices, ID 0 and ID 1, each with a set label; every call
 * to the instance method builds a fresh list.
 */
using System.ComponentModel;

namespace RalreMex.Data.Model.Model.CustomClass
{
    public class Bakiye
    {
        public int ID { get; set; }
        public string NAME { get; set; }

        public BindingList<Bakiye> GetDataSource()
        {
            BindingList<Bakiye> Kaynak = new BindingList<Bakiye>();
            Kaynak.Add(new Bakiye { ID = 0, NAME = "ALACAKLI" });
            Kaynak.Add(new Bakiye { ID = 1, NAME = "BORÇLU" });
            return Kaynak;
        }
    }
}
