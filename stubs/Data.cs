// Stand-ins for the maker's data classes and the database server behind them, neither of which can
// be had here. The database is a System.Data DataSet kept in one XML data file (mclsMate): each
// class reads and writes its table through it, and every write goes back to the file.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Microsoft.VisualBasic;

namespace clsCommDB
{
    /// <summary>The stand-in database: tables inferred from the data file, all values kept as text.</summary>
    public class mclsMate : DataSet
    {
        public string mstrFile;

        public mclsMate(string strFile)
        {
            mstrFile = strFile;
            DataSetName = "Mate";
            ReadXml(strFile);
        }

        public DataTable Table(string strName)
        {
            return Tables.Contains(strName) ? Tables[strName] : Tables.Add(strName);
        }

        public void Save()
        {
            WriteXml(mstrFile);
        }

        /// <summary>The rows of strTable whose columns hold the numbers given as (column, value) pairs.</summary>
        public List<DataRow> Find(string strTable, params object[] objKeys)
        {
            var rows = Table(strTable).Rows.Cast<DataRow>();
            for (int intKey = 0; intKey < objKeys.Length; intKey += 2)
            {
                string strCol = (string)objKeys[intKey];
                double dblValue = Convert.ToDouble(objKeys[intKey + 1]);
                rows = rows.Where(row => Val(row, strCol) == dblValue).ToList();
            }
            return rows.ToList();
        }

        public static string Get(DataRow row, string strCol)
        {
            return row.Table.Columns.Contains(strCol) ? Convert.ToString(row[strCol]) : "";
        }

        public static double Val(DataRow row, string strCol)
        {
            return Conversion.Val(Get(row, strCol));
        }

        public static void Set(DataRow row, string strCol, object objValue)
        {
            if (!row.Table.Columns.Contains(strCol))
            {
                row.Table.Columns.Add(strCol);
            }
            row[strCol] = Convert.ToString(objValue, CultureInfo.InvariantCulture);
        }
    }

    public class mclsCommDB
    {
        public mclsMate mcnnMate;
        public string mstrMsg_1 = "";
        public string mstrMsg_2 = "";

        public void FncOpen(string strFile)
        {
            mcnnMate = new mclsMate(strFile);
        }

        public void FncClose()
        {
            mcnnMate.Dispose();
            mcnnMate = null;
        }

        /// <summary>Fills mstrMsg_1 and mstrMsg_2 with message (main, sub); both are empty when it is not registered.</summary>
        public bool FncGET_MSG(int intMain, int intSub)
        {
            var rows = mcnnMate.Find("メッセージ", "MAIN", intMain, "SUB", intSub);
            mstrMsg_1 = rows.Count == 0 ? "" : mclsMate.Get(rows[0], "MSG1");
            mstrMsg_2 = rows.Count == 0 ? "" : mclsMate.Get(rows[0], "MSG2");
            return rows.Count != 0;
        }
    }
}

namespace clsSNAME
{
    using clsCommDB;

    /// <summary>The name master: a name for each (company, category, code).</summary>
    public class mclsSNAME
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintMAIN;
            public long mlngSUB;
            public string mstrNAME;
        }

        public mclsMate mcnnMate;
        public Data[] mudtSNAME = new Data[1];

        public bool fnc名称_get()
        {
            var rows = mcnnMate.Find("名称", "KAISYA", mudtSNAME[0].mintKAISYA, "MAIN", mudtSNAME[0].mintMAIN, "SUB", mudtSNAME[0].mlngSUB);
            mudtSNAME[0].mstrNAME = rows.Count == 0 ? null : mclsMate.Get(rows[0], "NAME");
            return rows.Count != 0;
        }
    }
}

namespace clsBUMON
{
    using clsCommDB;

    /// <summary>The department master: name and 品番区分1 of each department.</summary>
    public class mclsBUMON
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintCD;
            public int mintHINKUBN;
            public string mstrNM;
        }

        public mclsMate mcnnMate;
        public Data[] mudtBUMON = new Data[1];

        public bool fnc部門_get()
        {
            var rows = mcnnMate.Find("部門", "KAISYA", mudtBUMON[0].mintKAISYA, "CD", mudtBUMON[0].mintCD);
            if (rows.Count == 0)
            {
                return false;
            }
            mudtBUMON[0].mstrNM = mclsMate.Get(rows[0], "NM");
            mudtBUMON[0].mintHINKUBN = (int)mclsMate.Val(rows[0], "HINKUBN");
            return true;
        }
    }
}

namespace clsMAKER
{
    using clsCommDB;

    /// <summary>The maker master: name and parent maker of each maker.</summary>
    public class mclsMAKER
    {
        public mclsMate mcnnMate;
        public int mintKaisya;
        public int mintCd;
        public int mintOyaCd;
        public string mstrNm;

        public bool fncMaker_get()
        {
            var rows = mcnnMate.Find("メーカー", "KAISYA", mintKaisya, "CD", mintCd);
            mstrNm = rows.Count == 0 ? null : mclsMate.Get(rows[0], "NM");
            mintOyaCd = rows.Count == 0 ? 0 : (int)mclsMate.Val(rows[0], "OYACD");
            return rows.Count != 0;
        }

        /// <summary>True when the maker is registered with a parent maker, which is left in mintOyaCd.</summary>
        public bool fncMaker_OYACD_Check()
        {
            return fncMaker_get() && mintOyaCd != 0;
        }
    }
}

namespace clsSYOHN
{
    using clsCommDB;

    /// <summary>The product master (one row a company, store and code) and its set components.</summary>
    public class mclsSYOHN
    {
        public struct Data
        {
            public int mintKAISYA;
            public int mintTENPO;
            public long mlngCD;
            public int mintDELDATE;
            public string mstrNM;
            public decimal mdecDKINS;
            public decimal mdecUKINS;
            /// <summary>Every column of the product's row, by column name.</summary>
            public Dictionary<string, string> mdic項目;
        }

        public struct SetData
        {
            public long mlngCD;
            public string mstrNM;
            public decimal mdec数量;
            public decimal mdecDKINS;
            public decimal mdecUKINS;
        }

        public mclsMate mcnnMate;
        public mclsCommDB mobjcommDB;
        public Data[] mudtSYOHN;
        public SetData[] mudtSET = new SetData[0];

        public void sub商品_Clear_All()
        {
            mudtSYOHN = new Data[1];
            mudtSYOHN[0].mstrNM = "";
            mudtSYOHN[0].mdic項目 = new Dictionary<string, string>();
            mudtSET = new SetData[0];
        }

        private static Data Read(DataRow row)
        {
            return new Data
            {
                mintKAISYA = (int)mclsMate.Val(row, "KAISYA"),
                mintTENPO = (int)mclsMate.Val(row, "TENPO"),
                mlngCD = (long)mclsMate.Val(row, "CD"),
                mintDELDATE = (int)mclsMate.Val(row, "DELDATE"),
                mstrNM = mclsMate.Get(row, "NM"),
                mdecDKINS = (decimal)mclsMate.Val(row, "DKINS"),
                mdecUKINS = (decimal)mclsMate.Val(row, "UKINS"),
                mdic項目 = row.Table.Columns.Cast<DataColumn>().ToDictionary(col => col.ColumnName, col => mclsMate.Get(row, col.ColumnName)),
            };
        }

        private List<DataRow> FindRow()
        {
            return mcnnMate.Find("商品", "KAISYA", mudtSYOHN[0].mintKAISYA, "TENPO", mudtSYOHN[0].mintTENPO, "CD", mudtSYOHN[0].mlngCD);
        }

        /// <summary>Reads the product keyed by mudtSYOHN[0]'s company, store and code.</summary>
        public bool fnc商品_get()
        {
            var rows = FindRow();
            if (rows.Count != 0)
            {
                mudtSYOHN[0] = Read(rows[0]);
            }
            return rows.Count != 0;
        }

        /// <summary>
        /// Lists into mudtSYOHN the company's products, of one store when mintTENPO is not 0 and of
        /// one code when mlngCD is not 0.
        /// </summary>
        public bool fnc商品_list()
        {
            var udtKey = mudtSYOHN[0];
            var keys = new List<object> { "KAISYA", udtKey.mintKAISYA };
            if (udtKey.mintTENPO != 0)
            {
                keys.AddRange(new object[] { "TENPO", udtKey.mintTENPO });
            }
            if (udtKey.mlngCD != 0)
            {
                keys.AddRange(new object[] { "CD", udtKey.mlngCD });
            }
            mudtSYOHN = mcnnMate.Find("商品", keys.ToArray()).Select(Read).ToArray();
            return mudtSYOHN.Length != 0;
        }

        /// <summary>Inserts or updates mudtSYOHN[0] with every column in mdic項目, and writes the file.</summary>
        public bool fnc商品_put()
        {
            var rows = FindRow();
            var row = rows.Count != 0 ? rows[0] : mcnnMate.Table("商品").NewRow();
            foreach (var item in mudtSYOHN[0].mdic項目)
            {
                mclsMate.Set(row, item.Key, item.Value);
            }
            mclsMate.Set(row, "KAISYA", mudtSYOHN[0].mintKAISYA);
            mclsMate.Set(row, "TENPO", mudtSYOHN[0].mintTENPO);
            mclsMate.Set(row, "CD", mudtSYOHN[0].mlngCD);
            mclsMate.Set(row, "DELDATE", mudtSYOHN[0].mintDELDATE);
            mclsMate.Set(row, "NM", mudtSYOHN[0].mstrNM);
            mclsMate.Set(row, "DKINS", mudtSYOHN[0].mdecDKINS);
            mclsMate.Set(row, "UKINS", mudtSYOHN[0].mdecUKINS);
            if (rows.Count == 0)
            {
                row.Table.Rows.Add(row);
            }
            mcnnMate.Save();
            return true;
        }

        /// <summary>Reads the set components of mudtSYOHN[0] into mudtSET, in their order.</summary>
        public bool fncセット_get()
        {
            mudtSET = mcnnMate.Find("セット", "KAISYA", mudtSYOHN[0].mintKAISYA, "TENPO", mudtSYOHN[0].mintTENPO, "CD", mudtSYOHN[0].mlngCD)
                .OrderBy(row => mclsMate.Val(row, "GYO"))
                .Select(row => new SetData
                {
                    mlngCD = (long)mclsMate.Val(row, "SUBCD"),
                    mstrNM = mclsMate.Get(row, "NM"),
                    mdec数量 = (decimal)mclsMate.Val(row, "SURYO"),
                    mdecDKINS = (decimal)mclsMate.Val(row, "DKINS"),
                    mdecUKINS = (decimal)mclsMate.Val(row, "UKINS"),
                }).ToArray();
            return mudtSET.Length != 0;
        }

        /// <summary>Replaces the set components of mudtSYOHN[0] with mudtSET, and writes the file.</summary>
        public bool fncセット_put()
        {
            var table = mcnnMate.Table("セット");
            foreach (var old in mcnnMate.Find("セット", "KAISYA", mudtSYOHN[0].mintKAISYA, "TENPO", mudtSYOHN[0].mintTENPO, "CD", mudtSYOHN[0].mlngCD))
            {
                table.Rows.Remove(old);
            }
            for (int intRow = 0; intRow < mudtSET.Length; intRow++)
            {
                var row = table.NewRow();
                var values = new object[] { "KAISYA", mudtSYOHN[0].mintKAISYA, "TENPO", mudtSYOHN[0].mintTENPO, "CD", mudtSYOHN[0].mlngCD, "GYO", intRow + 1,
                    "SUBCD", mudtSET[intRow].mlngCD, "NM", mudtSET[intRow].mstrNM, "SURYO", mudtSET[intRow].mdec数量,
                    "DKINS", mudtSET[intRow].mdecDKINS, "UKINS", mudtSET[intRow].mdecUKINS };
                for (int intCol = 0; intCol < values.Length; intCol += 2)
                {
                    mclsMate.Set(row, (string)values[intCol], values[intCol + 1]);
                }
                table.Rows.Add(row);
            }
            mcnnMate.Save();
            return true;
        }
    }
}

namespace clsJAN管理
{
    /// <summary>The JAN rule: 8 or 13 digits whose last digit is the modulus-10 check digit (weights 3 and 1).</summary>
    public class mclsJAN管理
    {
        public long mlngInJAN;

        public bool fncＪＡＮ_Chk()
        {
            string strJAN = mlngInJAN.ToString();
            if (mlngInJAN <= 0 || (strJAN.Length != 8 && strJAN.Length != 13))
            {
                return false;
            }
            int intSum = 0;
            for (int intPos = 1; intPos < strJAN.Length; intPos++)
            {
                intSum += (strJAN[strJAN.Length - 1 - intPos] - '0') * (intPos % 2 == 1 ? 3 : 1);
            }
            return (10 - intSum % 10) % 10 == strJAN[strJAN.Length - 1] - '0';
        }
    }
}

namespace clsTAX
{
    /// <summary>Tax-included and tax-excluded amounts at rate mintTAX %, rounded to mintInKeta digits by mintInType.</summary>
    public class mclsTAX
    {
        public decimal mdecTAXInData;
        public decimal mdecTAXOutData;
        public int mintTAX;
        public int mintInType;
        public int mintInKeta;

        /// <summary>Rounds to intKeta decimals: type 0 truncates, 1 rounds half up, 2 rounds up.</summary>
        public static decimal fnc端数処理(decimal decData, int intType, int intKeta)
        {
            decimal decScale = (decimal)Math.Pow(10, intKeta);
            decimal decValue = decData * decScale;
            switch (intType)
            {
                case 1:
                    decValue = Math.Round(decValue, MidpointRounding.AwayFromZero);
                    break;
                case 2:
                    decValue = decValue < 0 ? Math.Floor(decValue) : Math.Ceiling(decValue);
                    break;
                default:
                    decValue = Math.Truncate(decValue);
                    break;
            }
            return decValue / decScale;
        }

        public void subTAXIN()
        {
            mdecTAXInData = mdecTAXOutData + fnc端数処理(mdecTAXOutData * mintTAX / 100m, mintInType, mintInKeta);
        }

        public void subTAXOut()
        {
            mdecTAXOutData = mdecTAXInData - fnc端数処理(mdecTAXInData * mintTAX / (100m + mintTAX), mintInType, mintInKeta);
        }
    }
}

namespace clsBUDUMI
{
    /// <summary>A cost from its base cost plus the percentage rebate (歩積み) mdecBUDUMIP.</summary>
    public class mclsBUDUMI
    {
        public decimal mdecBUDUMIInData;
        public decimal mdecBUDUMIOutData;
        public decimal mdecBUDUMIP;
        public int mintInType;
        public int mintInKeta;

        public void subBUDUMIIN()
        {
            mdecBUDUMIInData = clsTAX.mclsTAX.fnc端数処理(mdecBUDUMIOutData * (100m + mdecBUDUMIP) / 100m, mintInType, mintInKeta);
        }
    }
}
