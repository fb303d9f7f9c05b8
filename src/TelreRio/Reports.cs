/*
 * Builds report definitions for the property-rental records (owners, tenants, properties,
 * guarantors, leases, rents, payments, deposits, expenses, rent indexes and inventories) and hands
 * them to FastReportCtrl. Each method fills a fresh MemoryDataExchange with the report name, one
 * or more data sets carrying SQL WHERE and ORDER BY fragments, and parameters such as the currency
 * symbol. It then serializes the builder to an XML string, disposes it, and passes the string on
 * for preview, printing, file export or preparation into a caller's FastReport.Report. The nested
 * classes hold only static methods and keep no state. Their shared inputs are AppData.Id_File,
 * App.Type, the culture currency string and the report library's product strings, all read when
 * the report is built. List methods restrict to the current file and take extra filter and sort
 * fragments; sheet methods take a record id, and several return the computed title, which can also
 * serve as the export file name.
 */
using System;
using AppLib;
using CommonLib;
using DataBaseLib;
using ReportLib;
using System.Drawing.Printing;

namespace TelreRio
{
    /// <summary>
    /// Gestion des Rapports (report)
    /// </summary>
    public class Reports
    {
        #region Owner
        /// <summary>
        /// Report builders for owners: a sheet for one owner that also pulls that owner's
        /// properties and, depending on App.Type, leases or contracts, plus a list restricted to
        /// the current file.
        /// </summary>
        public class Owner
        {
            /// <summary>
            /// Imprime la fiche du bailleur
            /// <para>param Entier : identifiant de la fiche</para>
            /// </summary>
            public static void Fich(int AId)
            {
                //Définition des variables
                string lReportTitle = "Fiche d'un bailleur";
                // The sheet is built for whatever AId is given; nothing checks that the id exists,
                // so the definition is built and previewed even for an unknown id. The string
                // "OwnerFich" keys every builder call below and is also the first argument to
                // ShowPreview, so all of them must use the same value.
                string lReportXmlName = "OwnerFich";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                // AddReport registers the report key first, because every later AddInReport and
                // AddInDataSet call addresses the report through lReportXmlName.
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                // A data set is declared with AddInReport(..., "DataSet", name) before
                // AddInDataSet attaches its commands by that same name. With AId 42, the owner
                // filter below becomes "WHERE [OWNER].[Id]=42".
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsOWNER");
                lXmlDEx.AddInDataSet(lReportXmlName, "dsOWNER", "WhereCommand", "WHERE [OWNER].[Id]=" + AId.ToString());
                // This is the same ordering List uses by default. With a single id it only matters
                // if several rows come back.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsOWNER", "OrderByCommand", "ORDER BY [OWNER].[CompanyName], [OWNER].[Name], [OWNER].[ForeName]");
                // The properties data set is filtered on the owner foreign key Id_Owner, so it
                // returns every property row pointing at this owner, sorted by code and then
                // title.
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsPROPERTY");
                lXmlDEx.AddInDataSet(lReportXmlName, "dsPROPERTY", "WhereCommand", "WHERE [PROPERTY].[Id_Owner]=" + AId.ToString());
                lXmlDEx.AddInDataSet(lReportXmlName, "dsPROPERTY", "OrderByCommand", "ORDER BY [PROPERTY].[Code], [PROPERTY].[Title]");
                // Only the Manager and Inventory application types add a third data set. Any other
                // App.Type value leaves the sheet with just the owner and property data sets.
                switch (App.Type)
                {
                    case App.Types.Manager:
                        // In Manager mode, leases are attached. The filter names [OWNER].[Id]
                        // rather than a LEASE column, so this WHERE only works if the data set's
                        // query reaches the OWNER table.
                        lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsLEASE");
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "WhereCommand", "WHERE [OWNER].[Id]=" + AId.ToString());
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");
                        break;
                    case App.Types.Inventory:
                        // The Inventory branch mirrors the Manager one, with CONTRACT in place of
                        // LEASE, sorted by contract date.
                        lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsCONTRACT");
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsCONTRACT", "WhereCommand", "WHERE [OWNER].[Id]=" + AId.ToString());
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsCONTRACT", "OrderByCommand", "ORDER BY [CONTRACT].[Contract_Date]");
                        break;
                }
                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                //Ajout du fond
                lXmlDEx.AddInReport(lReportXmlName, "ImageFileName", "Img_Fich", Location.ImageFileName(TelreRio.Owner.ToString(), AId, true));

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The XML is serialized just above, before Dispose, so lXml stays valid once the
                // builder is released. From here on only lXml is used, and lXmlDEx must not be
                // touched again.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
            /// <summary>
            /// Imprime la liste des bailleurs
            /// </summary>
            public static void List(string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = "Liste des bailleurs";
                // AWhere and AOrderBy are bare SQL fragments; this method adds the WHERE and ORDER
                // BY keywords itself, so a fragment that already starts with them would repeat the
                // keyword.
                string lReportXmlName = "OwnerList";
                // The current-file restriction is the first term of the clause, and AWhere can
                // only narrow it. With Id_File 3 and AWhere "[OWNER].[Id]>10", lWhere becomes
                // "[OWNER].[Id_File]=3 AND [OWNER].[Id]>10".
                string lWhere = "[OWNER].[Id_File]=" + AppData.Id_File.ToString();
                // Only an empty AWhere leaves the clause at the file restriction alone.
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                string lOrderBy = "[OWNER].[CompanyName], [OWNER].[Name], [OWNER].[ForeName]";
                // A non-empty AOrderBy replaces the default ordering entirely rather than being
                // appended to it. For example, "[OWNER].[Name] DESC" yields "ORDER BY
                // [OWNER].[Name] DESC".
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsOWNER");
                // The keyword is prefixed here. Because lWhere is never empty, the generated
                // clause is always syntactically complete.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsOWNER", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsOWNER", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // Disposal follows serialization, as in Fich.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
        }
        #endregion

        #region Tenant
        /// <summary>
        /// Report builders for tenants, mirroring Owner: a sheet for one tenant with linked leases
        /// or contracts, plus a list restricted to the current file.
        /// </summary>
        public class Tenant
        {
            /// <summary>
            /// Imprime la fiche du locataire
            /// <para>param Entier : identifiant de la fiche</para>
            /// </summary>
            public static void Fich(int AId)
            {
                //Définition des variables
                string lReportTitle = "Fiche d'un locataire";
                // Unlike the owner sheet, this one has no property data set, and the tenant row is
                // sorted on CompanyName1 then Name1.
                string lReportXmlName = "TenantFich";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsTENANT");
                // The tenant id goes straight into the filter; with AId 7 it reads "WHERE
                // [TENANT].[Id]=7".
                lXmlDEx.AddInDataSet(lReportXmlName, "dsTENANT", "WhereCommand", "WHERE [TENANT].[Id]=" + AId.ToString());
                lXmlDEx.AddInDataSet(lReportXmlName, "dsTENANT", "OrderByCommand", "ORDER BY [TENANT].[CompanyName1], [TENANT].[Name1]");
                // As with owners, App.Type values other than Manager and Inventory add no lease or
                // contract data set.
                switch (App.Type)
                {
                    case App.Types.Manager:
                        lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsLEASE");
                        // Here the link is a column of LEASE itself, Id_Tenant, so every lease
                        // naming this tenant is attached in contract-date order.
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "WhereCommand", "WHERE [LEASE].[Id_Tenant]=" + AId.ToString());
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");
                        break;
                    case App.Types.Inventory:
                        lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsCONTRACT");
                        // The Inventory counterpart filters on CONTRACT.Id_Tenant in the same way.
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsCONTRACT", "WhereCommand", "WHERE [CONTRACT].[Id_Tenant]=" + AId.ToString());
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsCONTRACT", "OrderByCommand", "ORDER BY [CONTRACT].[Contract_Date]");
                        break;
                }
                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                // The same two build-time parameters as the owner sheet.
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                //Ajout du fond
                lXmlDEx.AddInReport(lReportXmlName, "ImageFileName", "Img_Fich", Location.ImageFileName(TelreRio.Tenant.ToString(), AId, true));

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after the XML string has been taken.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
            /// <summary>
            /// Imprime la liste des locataires
            /// </summary>
            public static void List(string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = "Liste des locataires";
                // The tenant list follows the same clause-building rules as Owner.List, against
                // table TENANT.
                string lReportXmlName = "TenantList";
                // The clause always starts with the current-file restriction on TENANT.Id_File.
                string lWhere = "[TENANT].[Id_File]=" + AppData.Id_File.ToString();
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                // The default order is CompanyName1 then Name1, and it is dropped entirely when
                // AOrderBy is not empty.
                string lOrderBy = "[TENANT].[CompanyName1], [TENANT].[Name1]";
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsTENANT");
                // Both fragments receive their keywords here, so callers pass them without WHERE
                // or ORDER BY.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsTENANT", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsTENANT", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
        }
        #endregion

        #region Property
        /// <summary>
        /// Report builders for properties: a sheet for one property with its leases or contracts, a
        /// list, and, nested under Description.Meter.Type, the meter-type list.
        /// </summary>
        public class Property
        {
            /// <summary>
            /// Imprime la fiche d'un bien immobilier
            /// <para>param Entier : identifiant de la fiche</para>
            /// </summary>
            public static void Fich(int AId)
            {
                //Définition des variables
                string lReportTitle = "Fiche d'un bien immobilier";
                // The property row is sorted by code then title, and leases or contracts are
                // attached when their Id_Property equals AId.
                string lReportXmlName = "PropertyFich";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsPROPERTY");
                // With AId 15, the property filter reads "WHERE [PROPERTY].[Id]=15".
                lXmlDEx.AddInDataSet(lReportXmlName, "dsPROPERTY", "WhereCommand", "WHERE [PROPERTY].[Id]=" + AId.ToString());
                lXmlDEx.AddInDataSet(lReportXmlName, "dsPROPERTY", "OrderByCommand", "ORDER BY [PROPERTY].[Code], [PROPERTY].[Title]");
                // Only Manager and Inventory add a linked data set; other application types
                // produce a sheet with the property alone.
                switch (App.Type)
                {
                    case App.Types.Manager:
                        lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsLEASE");
                        // The lease link is LEASE.Id_Property, so every lease of this property is
                        // listed, oldest contract date first.
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "WhereCommand", "WHERE [LEASE].[Id_Property]=" + AId.ToString());
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");
                        break;
                    case App.Types.Inventory:
                        lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsCONTRACT");
                        // The Inventory branch uses CONTRACT.Id_Property the same way.
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsCONTRACT", "WhereCommand", "WHERE [CONTRACT].[Id_Property]=" + AId.ToString());
                        lXmlDEx.AddInDataSet(lReportXmlName, "dsCONTRACT", "OrderByCommand", "ORDER BY [CONTRACT].[Contract_Date]");
                        break;
                }
                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                // The same build-time currency and product parameters as the other sheets.
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                //Ajout du fond
                lXmlDEx.AddInReport(lReportXmlName, "ImageFileName", "Img_Fich", Location.ImageFileName(TelreRio.Property.ToString(), AId, true));

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released once its XML has been captured.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
            /// <summary>
            /// Imprime la liste des biens immobiliers
            /// </summary>
            public static void List(string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = "Liste des biens immobiliers";
                // The property list uses the same AWhere and AOrderBy rules as the other lists,
                // scoped by PROPERTY.Id_File.
                string lReportXmlName = "PropertyList";
                string lWhere = "[PROPERTY].[Id_File]=" + AppData.Id_File.ToString();
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                // The default order is code then title, replaced as a whole by any non-empty
                // AOrderBy.
                string lOrderBy = "[PROPERTY].[Code], [PROPERTY].[Title]";
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsPROPERTY");
                // The WHERE keyword is added here; lWhere itself never carries it.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsPROPERTY", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsPROPERTY", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }

            #region Description
            /// <summary>
            /// A grouping class with no members of its own, holding only the nested Meter class.
            /// </summary>
            public class Description
            {
                #region Meter
                /// <summary>
                /// A grouping class with no members of its own, holding only the nested Type class.
                /// </summary>
                public class Meter
                {
                    #region Type
                    /// <summary>
                    /// Holds the meter-type list builder.
                    /// </summary>
                    public class Type
                    {
                        /// <summary>
                        /// Imprime la liste des types de compteurs
                        /// </summary>
                        public static void List(string AWhere, string AOrderBy)
                        {
                            //Definition des variables
                            string lReportTitle = "Liste des types de compteurs";
                            // This list is scoped by PROPERTYDESCMETERTYPE.Id_File and sorted by
                            // Title unless AOrderBy is given.
                            string lReportXmlName = "MeterTypeList";
                            string lWhere = "[PROPERTYDESCMETERTYPE].[Id_File]=" + AppData.Id_File.ToString();
                            // A non-empty AWhere is ANDed after the file restriction, as in the
                            // other lists.
                            if (AWhere != string.Empty)
                                lWhere = lWhere + " AND " + AWhere;
                            string lOrderBy = "[PROPERTYDESCMETERTYPE].[Title]";
                            if (AOrderBy != string.Empty)
                                lOrderBy = AOrderBy;

                            //Réinitialisation de l'échange de données avec le XML
                            MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                            lXmlDEx.AddReport(lReportXmlName);

                            //Définition des zones texte du XML
                            lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                            lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsPROPERTYDESCMETERTYPE");
                            // The data set name matches the table name with a "ds" prefix.
                            lXmlDEx.AddInDataSet(lReportXmlName, "dsPROPERTYDESCMETERTYPE", "WhereCommand", "WHERE " + lWhere);
                            lXmlDEx.AddInDataSet(lReportXmlName, "dsPROPERTYDESCMETERTYPE", "OrderByCommand", "ORDER BY " + lOrderBy);

                            //Ajout des parametre
                            lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                            // Unlike the owner, tenant and property lists, this one also passes a
                            // Title parameter, built just above from the report title through
                            // CommonLib.Strings.AccentReplace and then upper-cased.
                            lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                            lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                            //Conversion en chaine du XML
                            string lXml = lXmlDEx.XmlToString();
                            // The builder is released after serialization.
                            lXmlDEx.Dispose();

                            //Affichage du rapport
                            FastReportCtrl.ShowPreview(lReportXmlName, lXml);
                        }
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion

        #region Guarantee
        /// <summary>
        /// Report builders for guarantors: a sheet with the leases they guarantee, plus a list
        /// restricted to the current file.
        /// </summary>
        public class Guarantee
        {
            /// <summary>
            /// Imprime la fiche du garant
            /// <para>param Entier : identifiant de la fiche</para>
            /// </summary>
            public static void Fich(int AId)
            {
                //Définition des variables
                string lReportTitle = "Fiche d'un garant/caution";
                // The lease data set is added whatever App.Type is, unlike the owner, tenant and
                // property sheets, which switch between LEASE and CONTRACT.
                string lReportXmlName = "GuaranteeFich";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsGUARANTEE");
                // The guarantor row is selected by its own id; with AId 4 the filter reads "WHERE
                // [GUARANTEE].[Id]=4".
                lXmlDEx.AddInDataSet(lReportXmlName, "dsGUARANTEE", "WhereCommand", "WHERE [GUARANTEE].[Id]=" + AId.ToString());
                lXmlDEx.AddInDataSet(lReportXmlName, "dsGUARANTEE", "OrderByCommand", "ORDER BY [GUARANTEE].[CompanyName], [GUARANTEE].[Name]");
                // Leases are found through the link table L_GUARANTEE by its Id_Guarantee column,
                // so the data set's query has to include that table for this filter to work.
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsLEASE");
                lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "WhereCommand", "WHERE [L_GUARANTEE].[Id_Guarantee]=" + AId.ToString());
                lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "OrderByCommand", "ORDER BY [LEASE].[Contract_Date]");
                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                // The same currency and product parameters as the other sheets.
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                //Ajout du fond
                lXmlDEx.AddInReport(lReportXmlName, "ImageFileName", "Img_Fich", Location.ImageFileName(TelreRio.Guarantee.ToString(), AId, true));

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released once the XML string exists.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
            /// <summary>
            /// Imprime la liste des garants
            /// </summary>
            public static void List(string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = "Liste des garants/cautions";
                // The guarantor list is scoped by GUARANTEE.Id_File and sorted by company name
                // then name unless AOrderBy overrides it.
                string lReportXmlName = "GuaranteeList";
                string lWhere = "[GUARANTEE].[Id_File]=" + AppData.Id_File.ToString();
                // An empty AWhere keeps the clause at the file restriction alone.
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                string lOrderBy = "[GUARANTEE].[CompanyName], [GUARANTEE].[Name]";
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsGUARANTEE");
                // Keywords are added here, so both fragments are passed bare.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsGUARANTEE", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsGUARANTEE", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
        }
        #endregion

        #region Lease
        /// <summary>
        /// Report builders for leases: a contract document fed entirely by caller-supplied XML, a
        /// lease sheet, a list, and a rent-payment certificate.
        /// </summary>
        public class Lease
        {
            /// <summary>
            /// Imprime un contrat de bail
            /// </summary>
            public static void Contract(string AXmlDataString)
            {
                //Définition des variables
                string lReportTitle = "Contrat de bail";
                // No SQL is built here. The report reads its data from AXmlDataString, which is
                // passed as the third argument to ShowPreview, so the caller must supply XML
                // matching the "ContractModel" data set.
                string lReportXmlName = "ContractFich";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                // An "XmlDataSet" entry is declared instead of a "DataSet", and no WhereCommand or
                // OrderByCommand is attached to it.
                lXmlDEx.AddInReport(lReportXmlName, "XmlDataSet", "ContractModel");
                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                // Beside the upper-cased Title, the same currency and product parameters are
                // passed.
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The definition XML is taken before disposal. The data XML is separate and
                // belongs to the caller.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml, AXmlDataString);
            }
            /// <summary>
            /// Imprime la fiche d'un bail
            /// <para>param Entier : identifiant de la fiche</para>
            /// </summary>
            public static void Fich(int AId)
            {
                //Définition des variables
                string lReportTitle = "Fiche d'un bail";
                // The lease sheet declares four data sets (the lease, its rent detail lines, its
                // revaluations and its guarantors), and none of them has an OrderByCommand.
                string lReportXmlName = "LeaseFich";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsLEASE");
                // With AId 9, the lease filter reads "WHERE [LEASE].[Id]=9".
                lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "WhereCommand", "WHERE [LEASE].[Id]=" + AId.ToString());
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsRENTDETAIL");
                // RENTDETAIL rows are matched on Id_Ref together with DetailType. The int value of
                // Rent.Detail.Type.Item.Lease keeps only rows whose Id_Ref refers to a lease, so
                // detail rows of other types that carry the same number are excluded.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsRENTDETAIL", "WhereCommand", "WHERE [RENTDETAIL].[Id_Ref]=" + AId.ToString() + " AND [RENTDETAIL].[DetailType] = " + ((int)TelreRio.Rent.Detail.Type.Item.Lease).ToString());
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsRENTREVALUATION");
                // Revaluations link through their own Id_Lease column.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsRENTREVALUATION", "WhereCommand", "WHERE [RENTREVALUATION].[Id_Lease]=" + AId.ToString());
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsGUARANTEE");
                // Guarantors are matched on L_GUARANTEE.Id_Ref, the lease side of the link,
                // whereas Guarantee.Fich filters the same table on Id_Guarantee.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsGUARANTEE", "WhereCommand", "WHERE [L_GUARANTEE].[Id_Ref]=" + AId.ToString());
                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                // Title, currency and product parameters are all passed on the lease sheet.
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                
                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
            /// <summary>
            /// Imprime la liste des baux
            /// </summary>
            public static void List(string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = "Liste des baux";
                // The lease list is scoped by LEASE.Id_File and sorted by Contract_Date unless
                // AOrderBy is given.
                string lReportXmlName = "LeaseList";
                string lWhere = "[LEASE].[Id_File]=" + AppData.Id_File.ToString();
                // A non-empty AWhere narrows the file restriction with AND.
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                string lOrderBy = "[LEASE].[Contract_Date]";
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsLEASE");
                // Keywords are prefixed here.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsLEASE", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released once the XML has been captured.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
            /// <summary>
            /// Imprime une attestation de paiement de loyer
            /// </summary>
            public static void PaymentCertificate(int AId)
            {
                //Définition des variables
                string lReportTitle = "Attestation de paiement de loyer";
                // The certificate uses one data set filtered on LEASE.Id, so AId here is a lease
                // id, not a payment or rent id.
                string lReportXmlName = "PaymentCertificate";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsCERTIFICATE");
                // With AId 9 the filter reads "WHERE [LEASE].[Id]=9"; no ordering is given.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsCERTIFICATE", "WhereCommand", "WHERE [LEASE].[Id]=" + AId.ToString());

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                // Title, currency and product parameters, as on the lease sheet.
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
        }
        #endregion

        #region Rent
        /// <summary>
        /// Rent report builders. The notice to pay and the receipt can preview, print or export and
        /// return their title; there is also a list, a revaluation journal and a list of rents to
        /// call that is fed by caller XML.
        /// </summary>
        public class Rent
        {
            /// <summary>
            /// Imprime l'avis d'échéance d'un appel de loyer
            /// <para>param Entier : identifiant de l'appel</para>
            /// </summary>
            public static string NoticeToPay(int AId, string AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog, bool AShowPreview)
            {
                // Forwards with a null PrinterSettings. That null only reaches
                // FastReportCtrl.Print when AExportFormat is None and AShowPreview is false.
                return NoticeToPay(AId, AExportFileName, AExportFormat, AExportSaveDialog, AShowPreview, null);
            }
            /// <summary>
            /// Returns the computed title on every path, including the one where no report is
            /// built.
            /// </summary>
            public static string NoticeToPay(int AId, string AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog, bool AShowPreview, PrinterSettings APrinterSettings)
            {
                //Affichage de la boîte de dialogue
                AppLib.Execute.OpenDlg();
                //Définition des variables

                string lReportTitle = CommonLib.Strings.SpecCharReplaceByUnderScore("Avis d'échéance - Appel de loyer de " + TelreRio.Rent.GetPeriod(AId) + " (Ref_" + TelreRio.Rent.GetReference(AId).Replace(".", "_") + ")");
                // The title above combines the rent's period and reference, with dots in the
                // reference turned into underscores before SpecCharReplaceByUnderScore processes
                // the whole string; a reference "12.3" becomes "Ref_12_3". The title is used as
                // ReportName, as the source of the Title parameter and, for folder exports, as the
                // file name.
                string lReportXmlName = "NoticeToPay";

                //Démonstration
                if (AppData.bart && CommonLib.Numeric.Random.Win1on3())
                {
                    // When AppData.bart is set and CommonLib.Numeric.Random.Win1on3() returns
                    // true, Msg.Error.SQLiteConnection is called and nothing is built, previewed,
                    // printed or exported; the title is still returned.
                    Msg.Error.SQLiteConnection();
                }
                else
                {
                    //Réinitialisation de l'échange de données avec le XML
                    MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                    lXmlDEx.AddReport(lReportXmlName);

                    //Définition des zones texte du XML
                    lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsRENT");
                    // The rent row is selected by its id.
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsRENT", "WhereCommand", "WHERE [RENT].[Id]=" + AId.ToString());
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsRENTDETAIL");
                    // The two DetailType tests are wrapped in parentheses because AND binds
                    // tighter than OR. Without them, "Id_Ref=5 AND DetailType=a OR DetailType=b"
                    // would also return every RentDetail-type row belonging to other rents.
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsRENTDETAIL", "WhereCommand", "WHERE [RENTDETAIL].[Id_Ref]=" + AId.ToString() +
                                            " AND ([RENTDETAIL].[DetailType] = " + ((int)TelreRio.Rent.Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType] = " + ((int)TelreRio.Rent.Detail.Type.Item.RentDetail).ToString() + ")");
                    //Ajout des parametre
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                    // The notice passes Title and CurrencySymbol but no ProductInfos.
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);

                    //Conversion en chaine du XML
                    string lXml = lXmlDEx.XmlToString();
                    // The builder is released before the output branch, which needs only lXml.
                    lXmlDEx.Dispose();

                    //Affichage du rapport
                    if (AExportFormat == ReportLib.Export.Format.None)
                    {
                        // Preview takes precedence over printing, and APrinterSettings is used
                        // only when printing.
                        if (AShowPreview)
                            FastReportCtrl.ShowPreview(lReportXmlName, lXml);
                        else
                            FastReportCtrl.Print(lReportXmlName, lXml, APrinterSettings);
                    }
                    else
                    {
                        //Détermination du nom du fichier
                        string lFileName = AExportFileName;
                        // Path.GetFileName returns an empty string for a path ending in a
                        // directory separator, so such a path is treated as a folder and the title
                        // plus an extension is appended. For example, "C:\Exports\" with Pdf gives
                        // "C:\Exports\" + title + ".pdf"; a path that already names a file is used
                        // unchanged, without an extension being added.
                        if (System.IO.Path.GetFileName(lFileName) == string.Empty)
                        {
                            // AddAntiSlashAtEndPath joins the folder and title with a separator.
                            lFileName = Directories.AddAntiSlashAtEndPath(lFileName) + lReportTitle;
                            // Only Pdf, Image and Excel map to an extension (.pdf, .jpg, .xls);
                            // any other export format leaves the name without one.
                            switch (AExportFormat)
                            {
                                case ReportLib.Export.Format.Pdf:
                                    lFileName += ".pdf";
                                    break;
                                case ReportLib.Export.Format.Image:
                                    lFileName += ".jpg";
                                    break;
                                case ReportLib.Export.Format.Excel:
                                    lFileName += ".xls";
                                    break;
                            }
                        }
                        //Création du fichier
                        FastReportCtrl.ToFile(lReportXmlName, lXml, lFileName, AExportFormat, AExportSaveDialog);
                    }
                }
                // The title is returned so the caller can reuse the same name it was exported
                // under.
                return lReportTitle;
            }

            /// <summary>
            /// Imprime la quittance d'un appel de loyer
            /// <para>param Entier : identifiant de l'appel</para>
            /// </summary>
            public static string Receipt(int AId, string AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog, bool AShowPreview)
            {
                // Forwards with a null PrinterSettings, which matters only on the print path.
                return Receipt(AId, AExportFileName, AExportFormat, AExportSaveDialog, AShowPreview, null);
            }
            /// <summary>
            /// The receipt follows the same preview, print and export logic as NoticeToPay, but has
            /// no bart branch and adds payments and a PrintSign parameter.
            /// </summary>
            public static string Receipt(int AId, string AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog, bool AShowPreview, PrinterSettings APrinterSettings)
            {
                            //Affichage de la boîte de dialogue
            AppLib.Execute.OpenDlg();
            //Définition des variables
                string lReportTitle = CommonLib.Strings.SpecCharReplaceByUnderScore("Quittance du loyer de " + TelreRio.Rent.GetPeriod(AId) + " (Ref_" + TelreRio.Rent.GetReference(AId).Replace(".", "_") + ")");
                // The title above is sanitized the same way as the notice's: reference dots become
                // underscores, then SpecCharReplaceByUnderScore runs over the whole string.
                string lReportXmlName = "RentReceipt";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsRENT");
                // The rent row is selected by id.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsRENT", "WhereCommand", "WHERE [RENT].[Id]=" + AId.ToString());
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsRENTDETAIL");
                // The parentheses keep the OR inside the rent's own rows, as in NoticeToPay.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsRENTDETAIL", "WhereCommand", "WHERE [RENTDETAIL].[Id_Ref]=" + AId.ToString() +
                                        " AND ([RENTDETAIL].[DetailType] = " + ((int)TelreRio.Rent.Detail.Type.Item.RentBase).ToString() + " OR [RENTDETAIL].[DetailType] = " + ((int)TelreRio.Rent.Detail.Type.Item.RentDetail).ToString() + ")");
                // Payments are attached through PAYMENT.Id_Ref holding the rent id.
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsPAYMENT");
                lXmlDEx.AddInDataSet(lReportXmlName, "dsPAYMENT", "WhereCommand", "WHERE [PAYMENT].[Id_Ref]=" + AId.ToString());
                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                // PrintSign is resolved through a chain of lookups from rent to lease id, to
                // property id, to owner id, and finally to that owner's GetPrintSign result
                // converted with ToString.
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "PrintSign", TelreRio.Owner.GetPrintSign(TelreRio.Property.GetOwnerId(TelreRio.Lease.GetPropertyId(TelreRio.Rent.GetLeaseId(AId)))).ToString());

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                if (AExportFormat == ReportLib.Export.Format.None)
                {
                    // As in NoticeToPay, preview wins and the printer settings apply only to
                    // Print.
                    if (AShowPreview)
                        FastReportCtrl.ShowPreview(lReportXmlName, lXml);
                    else
                        FastReportCtrl.Print(lReportXmlName, lXml, APrinterSettings);
                }
                else
                {
                    //Détermination du nom du fichier
                    string lFileName = AExportFileName;
                    // A path ending in a separator is treated as a folder, and the title plus an
                    // extension for Pdf, Image or Excel is appended.
                    if (System.IO.Path.GetFileName(lFileName) == string.Empty)
                    {
                        lFileName = Directories.AddAntiSlashAtEndPath(lFileName) + lReportTitle;
                        switch (AExportFormat)
                        {
                            case ReportLib.Export.Format.Pdf:
                                lFileName += ".pdf";
                                break;
                            case ReportLib.Export.Format.Image:
                                lFileName += ".jpg";
                                break;
                            case ReportLib.Export.Format.Excel:
                                lFileName += ".xls";
                                break;
                        }
                    }
                    //Création du fichier
                    FastReportCtrl.ToFile(lReportXmlName, lXml, lFileName, AExportFormat, AExportSaveDialog);
                }
                // The title is returned on every path.
                return lReportTitle;
            }
            /// <summary>
            /// Imprime la liste des appels de loyer
            /// </summary>
            public static void List(string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = "Liste des appels de loyer";
                // The rent list is scoped by RENT.Id_File and sorted by CallDate unless AOrderBy
                // is given.
                string lReportXmlName = "RentList";
                string lWhere = "[RENT].[Id_File]=" + AppData.Id_File.ToString();
                // A non-empty AWhere is ANDed onto the file restriction.
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                string lOrderBy = "[RENT].[CallDate]";
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsRENT");
                // Keywords are prefixed here.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsRENT", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsRENT", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                // A Title parameter accompanies the currency and product strings on this list.
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }

            #region Revaluation
            /// <summary>
            /// Holds the rent revaluation journal builder.
            /// </summary>
            public class Revaluation
            {
                /// <summary>
                /// Imprime le journal des révisions de loyer
                /// </summary>
                public static void List(string AWhere, string AOrderBy)
                {
                    //Definition des variables
                    string lReportTitle = "Journal des révisions de loyer";
                    // The journal is scoped by RENTREVALUATION.Id_File and sorted by
                    // RevaluationDate unless overridden.
                    string lReportXmlName = "RentRevaluationList";
                    string lWhere = "[RENTREVALUATION].[Id_File]=" + AppData.Id_File.ToString();
                    // An empty AWhere leaves just the file restriction.
                    if (AWhere != string.Empty)
                        lWhere = lWhere + " AND " + AWhere;
                    string lOrderBy = "[RENTREVALUATION].[RevaluationDate]";
                    if (AOrderBy != string.Empty)
                        lOrderBy = AOrderBy;

                    //Réinitialisation de l'échange de données avec le XML
                    MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                    lXmlDEx.AddReport(lReportXmlName);

                    //Définition des zones texte du XML
                    lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsRENTREVALUATION");
                    // Keywords are added here.
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsRENTREVALUATION", "WhereCommand", "WHERE " + lWhere);
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsRENTREVALUATION", "OrderByCommand", "ORDER BY " + lOrderBy);

                    //Ajout des parametre
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                    //Conversion en chaine du XML
                    string lXml = lXmlDEx.XmlToString();
                    // The builder is released after serialization.
                    lXmlDEx.Dispose();

                    //Affichage du rapport
                    FastReportCtrl.ShowPreview(lReportXmlName, lXml);
                }
            }
            #endregion

            #region ToCall
            /// <summary>
            /// Holds the builder for the list of rents to call, whose data comes from the caller.
            /// </summary>
            public class ToCall
            {
                /// <summary>
                /// Liste les loyers à appeler
                /// </summary>
                public static void List(string AXmlDataString)
                {
                    //Définition des variables
                    string lReportTitle = "Liste des loyers à appeler";
                    // No SQL is built here; the rows come from AXmlDataString, which is passed to
                    // ShowPreview alongside the definition.
                    string lReportXmlName = "RentToCallList";

                    //Réinitialisation de l'échange de données avec le XML
                    MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                    lXmlDEx.AddReport(lReportXmlName);

                    //Définition des zones texte du XML
                    lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                    // The "RentCall" XML data set has no commands attached, so filtering and
                    // ordering are whatever the supplied XML contains.
                    lXmlDEx.AddInReport(lReportXmlName, "XmlDataSet", "RentCall");
                    //Ajout des parametre
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                    // Title, currency and product parameters are passed.
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                    //Conversion en chaine du XML
                    string lXml = lXmlDEx.XmlToString();
                    // The definition XML is captured before disposal; the data XML is untouched.
                    lXmlDEx.Dispose();

                    //Affichage du rapport
                    FastReportCtrl.ShowPreview(lReportXmlName, lXml, AXmlDataString);
                }
            }
            #endregion
        }
        #endregion

        #region Payment
        /// <summary>
        /// Report builders for payments: a payment attestation that can preview or export and
        /// returns its title, plus a payment register.
        /// </summary>
        public class Payment
        {
            /// <summary>
            /// Imprime l'attestation d'un paiement
            /// <para>param Entier : identifiant du paiement</para>
            /// </summary>
            public static string Receipt(int AId, string AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog)
            {
                //Définition des variables
                string lReportTitle = CommonLib.Strings.SpecCharReplaceByUnderScore("Attestation de paiement - " + TelreRio.Payment.GetTitle(AId).Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, "_").Replace("\r\n", " "));
                // The title above takes TelreRio.Payment.GetTitle, replaces the current date
                // separator with "_" and CRLF with a space, then applies
                // SpecCharReplaceByUnderScore. With "/" as separator, "3/4" becomes "3_4", so the
                // title can serve as a file name.
                string lReportXmlName = "PaymentReceipt";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsPAYMENT");
                // The payment is selected by its id.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsPAYMENT", "WhereCommand", "WHERE [PAYMENT].[Id]=" + AId.ToString());
                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                // PrintSign follows payment to lease, lease to property, property to owner, and
                // passes the owner's GetPrintSign value as a string.
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "PrintSign", TelreRio.Owner.GetPrintSign(TelreRio.Property.GetOwnerId(TelreRio.Lease.GetPropertyId(TelreRio.Payment.GetLeaseId(AId)))).ToString());

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                if (AExportFormat == ReportLib.Export.Format.None)
                {
                    // This method has no print path: Format.None always previews, and
                    // AExportSaveDialog is passed only to ToFile.
                    FastReportCtrl.ShowPreview(lReportXmlName, lXml);
                }
                else
                {
                    //Détermination du nom du fichier
                    string lFileName = AExportFileName;
                    // The folder rule applies: a path with an empty file name gets the title and a
                    // .pdf, .jpg or .xls extension.
                    if (System.IO.Path.GetFileName(lFileName) == string.Empty)
                    {
                        lFileName = Directories.AddAntiSlashAtEndPath(lFileName) + lReportTitle;
                        switch (AExportFormat)
                        {
                            case ReportLib.Export.Format.Pdf:
                                lFileName += ".pdf";
                                break;
                            case ReportLib.Export.Format.Image:
                                lFileName += ".jpg";
                                break;
                            case ReportLib.Export.Format.Excel:
                                lFileName += ".xls";
                                break;
                        }
                    }
                    //Création du fichier
                    FastReportCtrl.ToFile(lReportXmlName, lXml, lFileName, AExportFormat, AExportSaveDialog);
                }

                // The title is returned whether the report was previewed or exported.
                return lReportTitle;
            }
            /// <summary>
            /// Imprime le registre des paiements
            /// </summary>
            public static void List(string ATitle, string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = ATitle != "" ? ATitle : "Registre des paiements";
                // When ATitle is "", the register title is the default; any other value replaces
                // both ReportName and the upper-cased Title parameter.
                string lReportXmlName = "PaymentList";
                string lWhere = "[PAYMENT].[Id_File]=" + AppData.Id_File.ToString();
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                // Sorted by PaymentDate unless AOrderBy is given.
                string lOrderBy = "[PAYMENT].[PaymentDate]";
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsPAYMENT");
                // The file restriction on PAYMENT.Id_File always leads the clause.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsPAYMENT", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsPAYMENT", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
        }
        #endregion

        #region Deposit
        /// <summary>
        /// Report builders for deposits: a sheet for one deposit and a list restricted to the
        /// current file.
        /// </summary>
        public class Deposit
        {
            /// <summary>
            /// Imprime la fiche d'un dépôt de garantie
            ///  <para>param Entier : identifiant du dépôt</para>
            /// </summary>
            public static void Fich(int AId)
            {
                //Définition des variables
                string lReportTitle = "Fiche d'un dépôt de garantie";
                // The deposit sheet has a single data set with no ordering.
                string lReportXmlName = "DepositFich";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsDEPOSIT");
                // With AId 6 the filter reads "WHERE [DEPOSIT].[Id]=6".
                lXmlDEx.AddInDataSet(lReportXmlName, "dsDEPOSIT", "WhereCommand", "WHERE [DEPOSIT].[Id]=" + AId.ToString());
                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
            /// <summary>
            /// Imprime la liste des dépôts de garantie
            /// </summary>
            public static void List(string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = "Liste des dépôts de garantie";
                // The deposit list is scoped by DEPOSIT.Id_File and sorted by OperationDate unless
                // overridden.
                string lReportXmlName = "DepositList";
                string lWhere = "[DEPOSIT].[Id_File]=" + AppData.Id_File.ToString();
                // A non-empty AWhere is ANDed after the file restriction.
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                string lOrderBy = "[DEPOSIT].[OperationDate]";
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsDEPOSIT");
                lXmlDEx.AddInDataSet(lReportXmlName, "dsDEPOSIT", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsDEPOSIT", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released once its XML is captured.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
        }
        #endregion

        #region Expense
        /// <summary>
        /// Report builders for expenses: a sheet, a list, the expense-type list, and the expense
        /// adjustment sheet and journal.
        /// </summary>
        public class Expense
        {
            /// <summary>
            /// Imprime la fiche d'une charge
            /// <para>param Entier : identifiant de la charge</para>
            /// </summary>
            public static void Fich(int AId)
            {
                //Définition des variables
                string lReportTitle = "Fiche d'une charge";
                // The data set is named dsEXPENSE, but its filter targets table EXPENSES; both
                // names have to stay as they are for the filter to line up.
                string lReportXmlName = "ExpenseFich";

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsEXPENSE");
                // The expense row is selected by its id, with no ordering.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsEXPENSE", "WhereCommand", "WHERE [EXPENSES].[Id]=" + AId.ToString());
                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
            /// <summary>
            /// Imprime la liste des charges
            /// </summary>
            public static void List(string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = "Liste des charges";
                // The expense list is scoped by EXPENSES.Id_File and sorted by ExpenseDate unless
                // AOrderBy is given.
                string lReportXmlName = "ExpenseList";
                string lWhere = "[EXPENSES].[Id_File]=" + AppData.Id_File.ToString();
                // An empty AWhere leaves just the file restriction.
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                string lOrderBy = "[EXPENSES].[ExpenseDate]";
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsEXPENSE");
                lXmlDEx.AddInDataSet(lReportXmlName, "dsEXPENSE", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsEXPENSE", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }

            #region Type
            /// <summary>
            /// Holds the expense-type list builder.
            /// </summary>
            public class Type
            {
                /// <summary>
                /// Imprime la liste des types de charges
                /// </summary>
                public static void List(string AWhere, string AOrderBy)
                {
                    //Definition des variables
                    string lReportTitle = "Liste des types de charges";
                    // Expense types are scoped by EXPENSESTYPE.Id_File and sorted by code then
                    // title unless overridden.
                    string lReportXmlName = "ExpenseTypeList";
                    string lWhere = "[EXPENSESTYPE].[Id_File]=" + AppData.Id_File.ToString();
                    if (AWhere != string.Empty)
                        lWhere = lWhere + " AND " + AWhere;
                    string lOrderBy = "[EXPENSESTYPE].[Code], [EXPENSESTYPE].[Title]";
                    if (AOrderBy != string.Empty)
                        lOrderBy = AOrderBy;

                    //Réinitialisation de l'échange de données avec le XML
                    MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                    lXmlDEx.AddReport(lReportXmlName);

                    //Définition des zones texte du XML
                    lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsEXPENSESTYPE");
                    // Keywords are added here, so both fragments are passed bare.
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsEXPENSESTYPE", "WhereCommand", "WHERE " + lWhere);
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsEXPENSESTYPE", "OrderByCommand", "ORDER BY " + lOrderBy);

                    //Ajout des parametre
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                    //Conversion en chaine du XML
                    string lXml = lXmlDEx.XmlToString();
                    // The builder is released after serialization.
                    lXmlDEx.Dispose();

                    //Affichage du rapport
                    FastReportCtrl.ShowPreview(lReportXmlName, lXml);
                }
            }
            #endregion

            #region Adjustement
            /// <summary>
            /// Holds the expense adjustment sheet, which can preview, print or export, and the
            /// adjustment journal.
            /// </summary>
            public class Adjustement
            {
                /// <summary>
                /// Imprime la fiche d'une régularisation de charge
                /// <para>param Entier : identifiant de la régularisation</para>
                /// </summary>
                public static string Fich(int AId, string AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog, bool AShowPreview)
                {
                    // Forwards with a null PrinterSettings, used only on the print path.
                    return Fich(AId, AExportFileName, AExportFormat, AExportSaveDialog, AShowPreview, null);
                }
                /// <summary>
                /// Returns the title on every path, as the rent documents do.
                /// </summary>
                public static string Fich(int AId, string AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog, bool AShowPreview, PrinterSettings APrinterSettings)
                {
                    //Définition des variables
                    string lReportTitle = CommonLib.Strings.SpecCharReplaceByUnderScore("Régularisation de charges");
                    // The title above is a constant passed through SpecCharReplaceByUnderScore, so
                    // it does not depend on AId; every adjustment exported to a folder gets the
                    // same file name.
                    string lReportXmlName = "ExpenseAdjustementFich";

                    //Réinitialisation de l'échange de données avec le XML
                    MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                    lXmlDEx.AddReport(lReportXmlName);

                    //Définition des zones texte du XML
                    lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsEXPENSESADJUSTEMENT");
                    // Three data sets are built: the adjustment itself, the expenses whose
                    // Id_ExpenseAdjustement equals AId, and the payments whose Id_Adjustement
                    // equals AId.
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsEXPENSESADJUSTEMENT", "WhereCommand", "WHERE [EXPENSESADJUSTEMENT].[Id]=" + AId.ToString());
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsEXPENSES");
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsEXPENSES", "WhereCommand", "WHERE [EXPENSES].[Id_ExpenseAdjustement]=" + AId.ToString());
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsPAYMENT");
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsPAYMENT", "WhereCommand", "WHERE [PAYMENT].[Id_Adjustement]=" + AId.ToString());
                    //Ajout des parametre
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                    // Title and CurrencySymbol are passed, but not ProductInfos.
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);

                    //Conversion en chaine du XML
                    string lXml = lXmlDEx.XmlToString();
                    // The builder is released before the output branch.
                    lXmlDEx.Dispose();

                    //Affichage du rapport
                    if (AExportFormat == ReportLib.Export.Format.None)
                    {
                        // Preview takes precedence; APrinterSettings is used only when printing.
                        if (AShowPreview)
                            FastReportCtrl.ShowPreview(lReportXmlName, lXml);
                        else
                            FastReportCtrl.Print(lReportXmlName, lXml, APrinterSettings);
                    }
                    else
                    {
                        //Détermination du nom du fichier
                        string lFileName = AExportFileName;
                        // A path whose file part is empty is treated as a folder and gets the
                        // title plus .pdf, .jpg or .xls.
                        if (System.IO.Path.GetFileName(lFileName) == string.Empty)
                        {
                            lFileName = Directories.AddAntiSlashAtEndPath(lFileName) + lReportTitle;
                            switch (AExportFormat)
                            {
                                case ReportLib.Export.Format.Pdf:
                                    lFileName += ".pdf";
                                    break;
                                case ReportLib.Export.Format.Image:
                                    lFileName += ".jpg";
                                    break;
                                case ReportLib.Export.Format.Excel:
                                    lFileName += ".xls";
                                    break;
                            }
                        }
                        //Création du fichier
                        FastReportCtrl.ToFile(lReportXmlName, lXml, lFileName, AExportFormat, AExportSaveDialog);
                    }
                    // The title is returned on every path.
                    return lReportTitle;
                }
                /// <summary>
                /// Imprime le journal des régularisations de charges
                /// </summary>
                public static void List(string AWhere, string AOrderBy)
                {
                    //Definition des variables
                    string lReportTitle = "Journal des régularisations de charges";
                    // The journal's data set is named dsADJUSTEMENT, while its filter targets
                    // EXPENSESADJUSTEMENT, scoped by Id_File and sorted by AdjustementDate by
                    // default.
                    string lReportXmlName = "ExpenseAdjustementList";
                    string lWhere = "[EXPENSESADJUSTEMENT].[Id_File]=" + AppData.Id_File.ToString();
                    // A non-empty AWhere is ANDed onto the file restriction.
                    if (AWhere != string.Empty)
                        lWhere = lWhere + " AND " + AWhere;
                    string lOrderBy = "[EXPENSESADJUSTEMENT].[AdjustementDate]";
                    if (AOrderBy != string.Empty)
                        lOrderBy = AOrderBy;

                    //Réinitialisation de l'échange de données avec le XML
                    MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                    lXmlDEx.AddReport(lReportXmlName);

                    //Définition des zones texte du XML
                    lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsADJUSTEMENT");
                    // Keywords are prefixed here.
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsADJUSTEMENT", "WhereCommand", "WHERE " + lWhere);
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsADJUSTEMENT", "OrderByCommand", "ORDER BY " + lOrderBy);

                    //Ajout des parametre
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                    //Conversion en chaine du XML
                    string lXml = lXmlDEx.XmlToString();
                    // The builder is released after serialization.
                    lXmlDEx.Dispose();

                    //Affichage du rapport
                    FastReportCtrl.ShowPreview(lReportXmlName, lXml);
                }
            }
            #endregion
        }
        #endregion

        #region Index
        /// <summary>
        /// Holds the builder for the history of IRL index values.
        /// </summary>
        public class Index
        {
            /// <summary>
            /// Imprime l'historique des indices IRL
            /// </summary>
            public static void List(string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = "Historique des indices IRL";
                // Unlike the other lists, this one is not scoped by Id_File.
                string lReportXmlName = "IndexList";
                // The base clause is IndexType=1 rather than a current-file restriction, and a
                // non-empty AWhere is ANDed onto it.
                string lWhere = "[RENTINDEX].[IndexType]=1";
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                // The default order by year and then quarter lists index values chronologically,
                // and it is replaced as a whole by AOrderBy.
                string lOrderBy = "[RENTINDEX].[IndexYear], [RENTINDEX].[IndexQuarter]";
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsRENTINDEX");
                // The WHERE keyword is added here.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsRENTINDEX", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsRENTINDEX", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
        }
        #endregion

        #region EtatsDesLieux
        /// <summary>
        /// Report builders for inventories (états des lieux): a sheet with three overloads that can
        /// preview, export or prepare into a caller's FastReport.Report, plus a list restricted to
        /// the current file.
        /// </summary>
        public class Inventory
        {
            /// <summary>
            /// Imprime la fiche d'un état des lieux
            /// <para>param Entier : identifiant de l'état des lieux</para>
            /// </summary>
            public static string Fich(int AId, string AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog, bool AEmpty)
            {
                // This overload passes a null report, so the result is previewed or written to a
                // file, and AEmpty is passed through.
                return Fich(null, AId, AExportFileName, AExportFormat, AExportSaveDialog, AEmpty);
            }
            public static string Fich(FastReport.Report AReport, int AId)
            {
                // This overload is used to fill the caller's report: there is no export, AEmpty is
                // false, and the output goes to FastReportCtrl.Prepare.
                return Fich(AReport, AId, "", ReportLib.Export.Format.None, false, false);
            }
            /// <summary>
            /// Imprime la fiche d'un état des lieux
            /// <para>param Entier : identifiant de l'état des lieux</para>
            /// </summary>
            public static string Fich(FastReport.Report AReport, int AId, string AExportFileName, ReportLib.Export.Format AExportFormat, bool AExportSaveDialog, bool AEmpty)
            {
                //Affichage de la boîte de dialogue
                AppLib.Execute.OpenDlg();
                //Définition des variables

                string lReportTitle = "Etat des lieux " + TelreRio.Inventory.GetTypeToString(AId);
                // The date part is appended only when AEmpty is false, so a blank form's title has
                // no date. The short date has its separators replaced with "_" so the title can
                // become a file name.
                if (!AEmpty)
                    lReportTitle = lReportTitle + " du " + TelreRio.Inventory.GetDate(AId).ToShortDateString().Replace(System.Globalization.DateTimeFormatInfo.CurrentInfo.DateSeparator, "_");
            
                // The reference id is looked up in LEASE when App.Type is Manager and in CONTRACT
                // for any other type, giving the property whose designation is added in
                // parentheses.
                int lRefId = TelreRio.Inventory.GetRefId(AId);
                int lPropertyId = (App.Type == App.Types.Manager) ? TelreRio.Property.GetPropertyIdInTable("LEASE", lRefId) : TelreRio.Property.GetPropertyIdInTable("CONTRACT", lRefId);
                lReportTitle = lReportTitle + " (" + TelreRio.Property.GetDesignation(lPropertyId) + ")";                
                // SpecCharReplaceByUnderScore runs last, so the type text, the date and the
                // designation are all sanitized together.
                lReportTitle = lReportTitle = CommonLib.Strings.SpecCharReplaceByUnderScore(lReportTitle);


                string lReportXmlName = "InventoryFich";


                //Démonstration
                if (AppData.bart && CommonLib.Numeric.Random.Win1on3())
                {
                    // As in Rent.NoticeToPay, when AppData.bart is set and Win1on3() returns true,
                    // the error call replaces the whole build, and the title is still returned.
                    Msg.Error.SQLiteConnection();
                }
                else
                {
                    //Réinitialisation de l'échange de données avec le XML
                    MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                    lXmlDEx.AddReport(lReportXmlName);

                    //Définition des zones texte du XML
                    lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsINVENTORY");
                    // The inventory row is selected by id.
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsINVENTORY", "WhereCommand", "WHERE [INVENTORY].[Id]=" + AId.ToString());
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsINVENTORYDETAIL");
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsINVENTORYDETAIL", "WhereCommand", "WHERE [INVENTORYDETAIL].[Id_Inventory]=" + AId.ToString());
                    // Detail lines are ordered by location position and then by item position
                    // within it.
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsINVENTORYDETAIL", "OrderByCommand", "ORDER BY [PROPERTYDESCLOCATION].[Pos], [PROPERTYDESCLOCATIONITEM].[Pos]");
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsINVENTORYKEY");
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsINVENTORYKEY", "WhereCommand", "WHERE [INVENTORYKEY].[Id_Inventory]=" + AId.ToString());
                    // Keys are attached by Id_Inventory and sorted by key title.
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsINVENTORYKEY", "OrderByCommand", "ORDER BY [PROPERTYDESCKEY].[Title]");
                    lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsINVENTORYMETER");
                    // Only meters with a non-null Id_MeterType are included, sorted by meter-type
                    // title.
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsINVENTORYMETER", "WhereCommand", "WHERE [PROPERTYDESCMETER].[Id_MeterType] is not null AND [INVENTORYMETER].[Id_Inventory]=" + AId.ToString());
                    lXmlDEx.AddInDataSet(lReportXmlName, "dsINVENTORYMETER", "OrderByCommand", "ORDER BY [PROPERTYDESCMETERTYPE].[Title]");
                    //Ajout des parametre
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);
                    // EmptyForm receives bool.ToString, so the report sees "True" or "False".
                    lXmlDEx.AddInReport(lReportXmlName, "Parameter", "EmptyForm", AEmpty.ToString());
                    // The empty form is its own layout, with the states and comments left blank.
                    if (AEmpty) lXmlDEx.AddInReport(lReportXmlName, "FrxFileName", "InventoryFichEmpty.frx");
                    //Ajout du dernier état des lieux du même bien
                    int lInventoryId = TelreRio.Inventory.GetLastInventoryId(TelreRio.Inventory.GetRefId(AId), TelreRio.Property.GetPropertyIdInTable((App.Type == App.Types.Manager) ? "LEASE" : "CONTRACT", TelreRio.Inventory.GetRefId(AId)), (TelreRio.Inventory.GetType(AId) == TelreRio.Inventory.Type.Item.Entry) ? TelreRio.Inventory.Type.Item.Exit : TelreRio.Inventory.Type.Item.Entry);
                    // GetLastInventoryId is asked for the latest inventory of the opposite type on
                    // the same property (Exit when this one is Entry, and Entry for any other
                    // type); -1 means none exists, and then neither LastInventory nor LastTenant
                    // is added.
                    if (lInventoryId != -1)
                    {
                        // The "d MMMM yyyy" format writes the month name in the current culture,
                        // unlike the underscored short date in the title.
                        String lLastInventoryTitle = "Etat des lieux " + TelreRio.Inventory.GetTypeToString(lInventoryId) + " du " + TelreRio.Inventory.GetDate(lInventoryId).ToString("d MMMM yyyy");
                        String lTenant = "";
                        // The tenant line is filled only when the other inventory belongs to a
                        // different lease or contract. Otherwise LastTenant is passed as an empty
                        // string.
                        if (TelreRio.Inventory.GetRefId(AId) != TelreRio.Inventory.GetRefId(lInventoryId))
                            lTenant = "Locataire(s) : " + TelreRio.Tenant.GetBDFormatString(TelreRio.Tenant.GetTenantIdInTable((App.Type == App.Types.Manager) ? "LEASE" : "CONTRACT", TelreRio.Inventory.GetRefId(lInventoryId)));
                        lXmlDEx.AddInReport(lReportXmlName, "Parameter", "LastInventory", lLastInventoryTitle);
                        lXmlDEx.AddInReport(lReportXmlName, "Parameter", "LastTenant", lTenant);
                    }

                    //Conversion en chaine du XML
                    string lXml = lXmlDEx.XmlToString();
                    lXmlDEx.Dispose();

                    //Affichage du rapport
                    if (AReport == null)
                    {
                        // With no caller report, Format.None previews the sheet and any other
                        // format writes a file; AExportSaveDialog matters only for the file.
                        if (AExportFormat == ReportLib.Export.Format.None)
                        {
                            FastReportCtrl.ShowPreview(lReportXmlName, lXml);
                        }
                        else
                        {
                            //Détermination du nom du fichier
                            string lFileName = AExportFileName;
                            if (System.IO.Path.GetFileName(lFileName) == string.Empty)
                            {
                                lFileName = Directories.AddAntiSlashAtEndPath(lFileName) + lReportTitle;
                                switch (AExportFormat)
                                {
                                    case ReportLib.Export.Format.Pdf:
                                        lFileName += ".pdf";
                                        break;
                                    case ReportLib.Export.Format.Image:
                                        lFileName += ".jpg";
                                        break;
                                    case ReportLib.Export.Format.Excel:
                                        // Excel exports of this sheet get ".xlsx"; Pdf and Image
                                        // get ".pdf" and ".jpg".
                                        lFileName += ".xlsx";
                                        break;
                                }
                            }
                            //Création du fichier
                            FastReportCtrl.ToFile(lReportXmlName, lXml, lFileName, AExportFormat, AExportSaveDialog);
                        }
                    }
                    else
                    {
                        //Préparation du rapport
                        FastReportCtrl.Prepare(AReport, lReportXmlName, lXml);
                    }
                }

                // The title is returned whichever branch ran, including the bart branch and the
                // Prepare path.
                return lReportTitle;
            }
            /// <summary>
            /// Imprime la liste des états des lieux
            /// </summary>
            public static void List(string AWhere, string AOrderBy)
            {
                //Definition des variables
                string lReportTitle = "Liste des états des lieux";
                // The inventory list is scoped by INVENTORY.Id_File and sorted by InventoryDate
                // unless AOrderBy is given.
                string lReportXmlName = "InventoryList";
                string lWhere = "[INVENTORY].[Id_File]=" + AppData.Id_File.ToString();
                // A non-empty AWhere is ANDed after the file restriction.
                if (AWhere != string.Empty)
                    lWhere = lWhere + " AND " + AWhere;
                string lOrderBy = "[INVENTORY].[InventoryDate]";
                if (AOrderBy != string.Empty)
                    lOrderBy = AOrderBy;

                //Réinitialisation de l'échange de données avec le XML
                MemoryDataExchange lXmlDEx = new MemoryDataExchange();
                lXmlDEx.AddReport(lReportXmlName);

                //Définition des zones texte du XML
                lXmlDEx.AddInReport(lReportXmlName, "ReportName", lReportTitle);
                lXmlDEx.AddInReport(lReportXmlName, "DataSet", "dsINVENTORY");
                // Keywords are added here, so both fragments are passed bare.
                lXmlDEx.AddInDataSet(lReportXmlName, "dsINVENTORY", "WhereCommand", "WHERE " + lWhere);
                lXmlDEx.AddInDataSet(lReportXmlName, "dsINVENTORY", "OrderByCommand", "ORDER BY " + lOrderBy);

                //Ajout des parametre
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "Title", CommonLib.Strings.AccentReplace(lReportTitle).ToUpper());
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "CurrencySymbol", Culture.CurrencySymbolString);
                lXmlDEx.AddInReport(lReportXmlName, "Parameter", "ProductInfos", ReportLib.Strings.ProductInfos);

                //Conversion en chaine du XML
                string lXml = lXmlDEx.XmlToString();
                // The builder is released after serialization.
                lXmlDEx.Dispose();

                //Affichage du rapport
                FastReportCtrl.ShowPreview(lReportXmlName, lXml);
            }
        }
        #endregion
    }
}
