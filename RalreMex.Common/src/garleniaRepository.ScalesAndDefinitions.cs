/*
 * Sends each lookup, insert, update and delete for gas types, bascules and their lines, scales,
 * danger codes, importer-producers, production standards, price discounts, units, bundles, tests,
 * inspections and warehouses to one of two back ends. The back end is chosen on every call by
 * reading IsAPIUser. When it is true, the RepoApi method is wrapped in a lambda and passed to
 * AsyncHelper.RunSync, so the caller gets a plain value rather than a task. Otherwise the
 * arguments go straight to the matching RepoEnt method. Some methods have no RepoApi route and
 * return null or false in API mode, and a few pass fewer arguments to RepoApi than to RepoEnt.
 */
using System;
using System.Collections.Generic;
using RalreMex.Common.Shared.ExtraCodes;
using RalreMex.Data.Model.Model;
using Tables = RalreMex.Data.Model.Model;

namespace RalreMex.Common
{
    public partial class garleniaRepository : IDisposable
    {
        /// <summary>
        /// The bool comes unchanged from whichever back end handled the delete. The object passed
        /// in is handed over as is, with no checks made here.
        /// </summary>
        public bool deleteGAZTYPE(Tables.GAZTYPE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteGAZTYPE(fatura));
            else
                return RepoEnt.deleteGAZTYPE(fatura);

        }

        /// <summary>
        /// Returns the record produced by the chosen back end's update, not the argument itself.
        /// Callers should keep the returned instance.
        /// </summary>
        public Tables.GAZTYPE updateGAZTYPE(Tables.GAZTYPE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateGAZTYPE(fatura));
            else
                return RepoEnt.updateGAZTYPE(fatura);
        }

        /// <summary>
        /// Both back ends are given the same main stock id, and their result is returned without
        /// any extra handling.
        /// </summary>
        public Tables.GAZTYPE GetGazType(int mainStokid)
        {

            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetGazType(mainStokid));
            else
                return RepoEnt.GetGazType(mainStokid);


        }

        /// <summary>
        /// In API mode the call goes to RepoApi.GetBASCULEes, whose name differs from the RepoEnt
        /// method, with the same warehouse id.
        /// </summary>
        public List<Tables.BASCULE> GetBASCULE(int warehouseID)
        {

            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBASCULEes(warehouseID));
            else
                return RepoEnt.GetBASCULE(warehouseID);


        }

        /// <summary>
        /// Insert routes the same way. The inserted record comes from the back end, so any values
        /// it fills in appear only on the returned object.
        /// </summary>
        public Tables.BASCULE InsertBASCULE(Tables.BASCULE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertBASCULE(fatura));
            else
                return RepoEnt.InsertBASCULE(fatura);


        }

        /// <summary>
        /// Delete result comes from the chosen back end.
        /// </summary>
        public bool deleteBASCULE(Tables.BASCULE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteBASCULE(fatura));
            else
                return RepoEnt.deleteBASCULE(fatura);
        }

        /// <summary>
        /// Update returns the chosen back end's record.
        /// </summary>
        public Tables.BASCULE updateBASCULE(Tables.BASCULE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateBASCULE(fatura));
            else
                return RepoEnt.updateBASCULE(fatura);
        }


        /// <summary>
        /// The defaults are SCALED = 1, no date bounds, no warehouse and invoice = false. The
        /// invoice flag reaches only RepoEnt, because the API call passes just SCALED, dt1, dt2 and
        /// warehouseID. In API mode, calling with invoice = true gives the same request as invoice
        /// = false.
        /// </summary>
        public List<Tables.BASCULELINES> GetBASCULELINES(int SCALED = 1, DateTime? dt1 = null, DateTime? dt2 = null, int? warehouseID = null, bool invoice = false)
        {

            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBASCULELINES(SCALED, dt1, dt2, warehouseID));
            else
                return RepoEnt.GetBASCULELINES(SCALED, dt1, dt2, warehouseID, invoice);


        }

        /// <summary>
        /// The API route uses InsertBASCULELINESAsync, one of the Async-suffixed RepoApi methods
        /// for bascule lines. RepoEnt uses the unsuffixed name.
        /// </summary>
        public Tables.BASCULELINES InsertBASCULELINES(Tables.BASCULELINES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertBASCULELINESAsync(fatura));
            else
                return RepoEnt.InsertBASCULELINES(fatura);


        }

        /// <summary>
        /// Update goes to updateBASCULELINESAsync in API mode and to updateBASCULELINES otherwise.
        /// </summary>
        public Tables.BASCULELINES updateBASCULELINES(Tables.BASCULELINES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateBASCULELINESAsync(fatura));
            else
                return RepoEnt.updateBASCULELINES(fatura);
        }

        /// <summary>
        /// Both back ends receive the plk string and the nullable order id exactly as given. A null
        /// orderID is forwarded, not replaced.
        /// </summary>
        public bool CHECKPLK(string plk,int? orderID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.CHECKPLK(plk, orderID));
            else
                return RepoEnt.CHECKPLK(plk, orderID);
        }

        /// <summary>
        /// Delete goes to deleteBASCULELINESAsync in API mode and returns its bool.
        /// </summary>
        public bool deleteBASCULELINES(Tables.BASCULELINES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteBASCULELINESAsync(fatura));
            else
                return RepoEnt.deleteBASCULELINES(fatura);
        }

        /// <summary>
        /// In API mode this calls GetBASCULELINEAsync with the order id, which is the same RepoApi
        /// call GetBASCULELINE makes. RepoEnt has a separate CheckBuscleOrder, so the two methods
        /// can differ only on the RepoEnt path.
        /// </summary>
        public Tables.BASCULELINES CheckBuscleOrder(int orderID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBASCULELINEAsync(orderID));
            else
                return RepoEnt.CheckBuscleOrder(orderID);
        }


        /// <summary>
        /// Both ids are forwarded in the same order. The API method is spelled GetORDERLines.
        /// </summary>
        public Tables.ORDERLINES GetORDERLINES(int orderLineID, int wareHouseID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetORDERLines(orderLineID, wareHouseID));
            else
                return RepoEnt.GetORDERLINES(orderLineID, wareHouseID);
        }

        /// <summary>
        /// The orderLineID argument goes to GetBASCULELINEAsync in API mode and to GetBASCULELINE
        /// otherwise.
        /// </summary>
        public Tables.BASCULELINES GetBASCULELINE(int orderLineID)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBASCULELINEAsync(orderLineID));
            else
                return RepoEnt.GetBASCULELINE(orderLineID);
        }


        /// <summary>
        /// This overload takes no arguments and asks for the full scale list.
        /// </summary>
        public List<Tables.SCALES> GetSCALES()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetSCALES());
            else
                return RepoEnt.GetSCALES();
        }

        /// <summary>
        /// This overload passes a main stock id and a float volume to both back ends, which do any
        /// filtering.
        /// </summary>
        public List<Tables.SCALES> GetSCALES(int mainStock, float volume)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetSCALES(mainStock, volume));
            else
                return RepoEnt.GetSCALES(mainStock, volume);
        }


        /// <summary>
        /// Insert returns the chosen back end's scale record.
        /// </summary>
        public Tables.SCALES InsertSCALES(Tables.SCALES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertSCALES(fatura));
            else
                return RepoEnt.InsertSCALES(fatura);
        }

        /// <summary>
        /// Delete result comes from the chosen back end.
        /// </summary>
        public bool deleteSCALES(Tables.SCALES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteSCALES(fatura));
            else
                return RepoEnt.deleteSCALES(fatura);
        }

        /// <summary>
        /// Update returns the chosen back end's scale record.
        /// </summary>
        public Tables.SCALES updateSCALES(Tables.SCALES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateSCALES(fatura));
            else
                return RepoEnt.updateSCALES(fatura);
        }

        /// <summary>
        /// Returns the full danger code list from whichever back end is active.
        /// </summary>
        public List<Tables.DANGERCODES> GetDANGERCODES()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetDANGERCODES());
            else
                return RepoEnt.GetDANGERCODES();
        }


        /// <summary>
        /// Insert returns the back end's record.
        /// </summary>
        public Tables.DANGERCODES InsertDANGERCODES(Tables.DANGERCODES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertDANGERCODES(fatura));
            else
                return RepoEnt.InsertDANGERCODES(fatura);
        }

        /// <summary>
        /// Delete result comes from the chosen back end.
        /// </summary>
        public bool deleteDANGERCODES(Tables.DANGERCODES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteDANGERCODES(fatura));
            else
                return RepoEnt.deleteDANGERCODES(fatura);
        }

        /// <summary>
        /// Update returns the back end's record.
        /// </summary>
        public Tables.DANGERCODES updateDANGERCODES(Tables.DANGERCODES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateDANGERCODES(fatura));
            else
                return RepoEnt.updateDANGERCODES(fatura);
        }


        /// <summary>
        /// The tip argument, -1 by default, is forwarded only to RepoEnt. The API call takes no
        /// arguments, so every tip value gives the same API request.
        /// </summary>
        public List<Tables.IMPORTERPRODUCER> GetIMPORTERPRODUCER(int tip=-1)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetIMPORTERPRODUCER());
            else
                return RepoEnt.GetIMPORTERPRODUCER(tip);
        }


        /// <summary>
        /// Insert returns the back end's importer-producer record.
        /// </summary>
        public Tables.IMPORTERPRODUCER InsertIMPORTERPRODUCER(Tables.IMPORTERPRODUCER fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertIMPORTERPRODUCER(fatura));
            else
                return RepoEnt.InsertIMPORTERPRODUCER(fatura);
        }

        /// <summary>
        /// Delete result comes from the chosen back end.
        /// </summary>
        public bool deleteIMPORTERPRODUCER(Tables.IMPORTERPRODUCER fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteIMPORTERPRODUCER(fatura));
            else
                return RepoEnt.deleteIMPORTERPRODUCER(fatura);
        }

        /// <summary>
        /// Update returns the back end's record.
        /// </summary>
        public Tables.IMPORTERPRODUCER updateIMPORTERPRODUCER(Tables.IMPORTERPRODUCER fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateIMPORTERPRODUCER(fatura));
            else
                return RepoEnt.updateIMPORTERPRODUCER(fatura);
        }


        /// <summary>
        /// On the RepoEnt path, paging and filtering use page 0, an empty filter and size 10 by
        /// default, plus skipCount and an optional ID list. In API mode none of these is used, and
        /// the method returns RepoApi.GetIMPORTERPRODUCER with no arguments. A caller asking for
        /// page 2 with a filter receives the same list as an unfiltered call.
        /// </summary>
        public List<Tables.IMPORTERPRODUCER> GetIMPORTERPRODUCERFiltered(int page=0, string filter="",int size=10,bool skipCount=false, List<int> IDs = null )
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetIMPORTERPRODUCER());
            else
                return RepoEnt.GetIMPORTERPRODUCERFiltered(page, filter, size, skipCount, IDs);
        }

        /// <summary>
        /// Returns the full production standards list from the active back end.
        /// </summary>
        public List<Tables.PRODUCESTDS> GetPRODUCESTDS()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetPRODUCESTDS());
            else
                return RepoEnt.GetPRODUCESTDS();
        }


        /// <summary>
        /// Insert returns the back end's record.
        /// </summary>
        public Tables.PRODUCESTDS InsertPRODUCESTDS(Tables.PRODUCESTDS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertPRODUCESTDS(fatura));
            else
                return RepoEnt.InsertPRODUCESTDS(fatura);
        }

        /// <summary>
        /// Delete result comes from the chosen back end.
        /// </summary>
        public bool deletePRODUCESTDS(Tables.PRODUCESTDS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deletePRODUCESTDS(fatura));
            else
                return RepoEnt.deletePRODUCESTDS(fatura);
        }

        /// <summary>
        /// Update returns the back end's record.
        /// </summary>
        public Tables.PRODUCESTDS updatePRODUCESTDS(Tables.PRODUCESTDS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updatePRODUCESTDS(fatura));
            else
                return RepoEnt.updatePRODUCESTDS(fatura);
        }

        /// <summary>
        /// In API mode no request is made and null is returned, so callers must handle null rather
        /// than an empty list.
        /// </summary>
        public List<PRICEDISCOUNT> GetPRICEDISCOUNT()
        {
            if (IsAPIUser)
            {

                return null;

            }
            else
                return RepoEnt.GetPRICEDISCOUNT(); 
        }

        /// <summary>
        /// Returns null in API mode without any call. The list comes only from RepoEnt.
        /// </summary>
        public List<ProductionConfig> GetProductionConfig()
        {
            if (IsAPIUser)
            {

                return null;

            }
            else
                return RepoEnt.GetProductionConfig();
        }

        /// <summary>
        /// Same pattern: null in API mode, RepoEnt list otherwise.
        /// </summary>
        public List<TransportConfig> GetTransportConfig()
        {
            if (IsAPIUser)
            {

                return null;

            }
            else
                return RepoEnt.GetTransportConfig();
        }

        /// <summary>
        /// The barcode string goes only to RepoEnt. In API mode the result is null, which matches a
        /// lookup that found nothing.
        /// </summary>
        public FICHES GetProductionBarkod(string barkodID)
        {
            if (IsAPIUser)
            {

                return null;

            }
            else
                return RepoEnt.GetProductionBarkod(barkodID);
        }

        /// <summary>
        /// The depot id is used only on the RepoEnt path. In API mode the method returns null.
        /// </summary>
        public List<JobRotation> GetJobRotation(int depoID)
        {
            if (IsAPIUser)
            {

                return null;

            }
            else
                return RepoEnt.GetJobRotation(depoID);
        }

        /// <summary>
        /// In API mode nothing is inserted and null is returned, so a null result does not show
        /// whether the record existed.
        /// </summary>
        public PRICEDISCOUNT InsertPRICEDISCOUNT(PRICEDISCOUNT fatura)
        {
            if (IsAPIUser)
            {

                return null;

            }
            else
                return RepoEnt.InsertPRICEDISCOUNT(fatura);
        }

        /// <summary>
        /// Returns false in API mode without calling any back end. This is the same value a failed
        /// RepoEnt delete would report.
        /// </summary>
        public bool deletePRICEDISCOUNT(PRICEDISCOUNT fatura)
        {
            if (IsAPIUser)
            {

                return false;

            }
            else
                return RepoEnt.deletePRICEDISCOUNT(fatura);
        }

        /// <summary>
        /// Null in API mode. Otherwise the record comes from RepoEnt's update.
        /// </summary>
        public PRICEDISCOUNT updatePRICEDISCOUNT(PRICEDISCOUNT fatura)
        {
            if (IsAPIUser)
            {

                return null;

            }
            else
                return RepoEnt.updatePRICEDISCOUNT(fatura);
        }

        /// <summary>
        /// Returns the unit list from whichever back end is active.
        /// </summary>
        public List<Tables.UNITS> GetUnits()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetUnits());
            else
                return RepoEnt.GetUnits();
        }


        /// <summary>
        /// Insert returns the back end's unit record.
        /// </summary>
        public Tables.UNITS InsertUNITS(Tables.UNITS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertUNITS(fatura));
            else
                return RepoEnt.InsertUNITS(fatura);
        }

        /// <summary>
        /// Delete result comes from the chosen back end.
        /// </summary>
        public bool deleteUNITS(Tables.UNITS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteUNITS(fatura));
            else
                return RepoEnt.deleteUNITS(fatura);
        }

        /// <summary>
        /// Update returns the back end's record.
        /// </summary>
        public Tables.UNITS updateUNITS(Tables.UNITS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateUNITS(fatura));
            else
                return RepoEnt.updateUNITS(fatura);
        }


        /// <summary>
        /// Both back ends receive the serial number string unchanged.
        /// </summary>
        public List<Tables.BUNDLES> GetBUNDLES(string seriNo)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetBUNDLES(seriNo));
            else
                return RepoEnt.GetBUNDLES(seriNo);
        }

        /// <summary>
        /// Insert returns the back end's bundle record.
        /// </summary>
        public Tables.BUNDLES InsertBUNDLES(Tables.BUNDLES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertBUNDLES(fatura));
            else
                return RepoEnt.InsertBUNDLES(fatura);
        }

        /// <summary>
        /// Delete result comes from the chosen back end.
        /// </summary>
        public bool deleteBUNDLES(Tables.BUNDLES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteBUNDLES(fatura));
            else
                return RepoEnt.deleteBUNDLES(fatura);
        }

        /// <summary>
        /// Update returns the back end's record.
        /// </summary>
        public Tables.BUNDLES updateBUNDLES(Tables.BUNDLES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateBUNDLES(fatura));
            else
                return RepoEnt.updateBUNDLES(fatura);
        }

        /// <summary>
        /// The argument here is a string, not a record. It is passed as is to each back end's
        /// checkBUNDLES.
        /// </summary>
        public Tables.BUNDLES checkBUNDLES(string fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.checkBUNDLES(fatura));
            else
                return RepoEnt.checkBUNDLES(fatura);
        }

        /// <summary>
        /// The volume is computed by the chosen back end and returned as a double with no rounding
        /// or conversion here.
        /// </summary>
        public double getVolumeOfBUNDLES(string bundleSerial)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.getVolumeOfBUNDLES(bundleSerial));
            else
                return RepoEnt.getVolumeOfBUNDLES(bundleSerial);
        }



        /// <summary>
        /// Returns the full test list.
        /// </summary>
        public List<Tables.TESTS> GetTESTS()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetTESTS());
            else
                return RepoEnt.GetTESTS();
        }


        /// <summary>
        /// Insert returns the back end's record.
        /// </summary>
        public Tables.TESTS InsertTESTS(Tables.TESTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertTESTS(fatura));
            else
                return RepoEnt.InsertTESTS(fatura);
        }

        /// <summary>
        /// Delete result comes from the chosen back end.
        /// </summary>
        public bool deleteTESTS(Tables.TESTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteTESTS(fatura));
            else
                return RepoEnt.deleteTESTS(fatura);
        }

        /// <summary>
        /// Update returns the back end's record.
        /// </summary>
        public Tables.TESTS updateTESTS(Tables.TESTS fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateTESTS(fatura));
            else
                return RepoEnt.updateTESTS(fatura);
        }


        /// <summary>
        /// This overload takes no arguments, while the next one takes an id. Both route the same
        /// way.
        /// </summary>
        public List<Tables.MUAYENE> GetMUAYENE()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetMUAYENE());
            else
                return RepoEnt.GetMUAYENE();
        }


        /// <summary>
        /// Forwards the id to the matching overload on either back end and returns a list.
        /// </summary>
        public List<Tables.MUAYENE> GetMUAYENE(int id)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetMUAYENE(id));
            else
                return RepoEnt.GetMUAYENE(id);
        }

        /// <summary>
        /// Insert returns the back end's record.
        /// </summary>
        public Tables.MUAYENE InsertMUAYENE(Tables.MUAYENE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertMUAYENE(fatura));
            else
                return RepoEnt.InsertMUAYENE(fatura);
        }

        /// <summary>
        /// Delete result comes from the chosen back end.
        /// </summary>
        public bool deleteMUAYENE(Tables.MUAYENE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteMUAYENE(fatura));
            else
                return RepoEnt.deleteMUAYENE(fatura);
        }

        /// <summary>
        /// Update returns the back end's record.
        /// </summary>
        public Tables.MUAYENE updateMUAYENE(Tables.MUAYENE fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateMUAYENE(fatura));
            else
                return RepoEnt.updateMUAYENE(fatura);
        }


        /// <summary>
        /// Returns the warehouse list from the active back end.
        /// </summary>
        public List<Tables.WAREHOUSES> GetWAREHOUSES()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetWAREHOUSES());
            else
                return RepoEnt.GetWAREHOUSES();
        }

        /// <summary>
        /// In API mode this makes the same RepoApi.GetWAREHOUSES call as GetWAREHOUSES. Only
        /// RepoEnt has a separate method that includes locations.
        /// </summary>
        public List<Tables.WAREHOUSES> GetWAREHOUSESWithLocation()
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.GetWAREHOUSES());
            else
                return RepoEnt.GetWAREHOUSESWithLocation();
        }

        /// <summary>
        /// Insert returns the back end's warehouse record.
        /// </summary>
        public Tables.WAREHOUSES InsertWAREHOUSES(Tables.WAREHOUSES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.InsertWAREHOUSES(fatura));
            else
                return RepoEnt.InsertWAREHOUSES(fatura);
        }

        /// <summary>
        /// Delete result comes from the chosen back end.
        /// </summary>
        public bool deleteWAREHOUSES(Tables.WAREHOUSES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.deleteWAREHOUSES(fatura));
            else
                return RepoEnt.deleteWAREHOUSES(fatura);
        }

        /// <summary>
        /// Update returns the back end's record.
        /// </summary>
        public Tables.WAREHOUSES updateWAREHOUSES(Tables.WAREHOUSES fatura)
        {
            if (IsAPIUser)
                return AsyncHelper.RunSync(() => RepoApi.updateWAREHOUSES(fatura));
            else
                return RepoEnt.updateWAREHOUSES(fatura);
        }




    }
}
