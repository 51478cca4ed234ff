/*
 * Builds formatted Excel score sheets through FormatExcel, each with its titles and headings
 * written in Chinese. The two prepareData overloads query the database through BsmbTools.exactSql
 * and build a two-level tree of oItem objects. In that tree each top-level item holds a SonArray
 * of sub-items, and each sub-item carries a DataTable of indicator rows. Each prepareData then
 * hands its tree to the matching outputData overload, which lays it out as blocks of merged cells.
 * The four summary exporters take a DataTable that is already filled and write one heading layout
 * followed by one sheet row per DataRow. Chr and Asc convert between a column letter and its ASCII
 * code so that the last column of a merged title can be computed.
 */
using System;
using System.Collections;
using System.Data;
using AssessmentModule.ManageDataService;

namespace AssessmentModule.BsJxMbManagement
{
    /// <summary>
    /// Every member is static and the class declares no fields; each export call creates its own
    /// FormatExcel and writes its sheet from start to finish.
    /// </summary>
    public class ExportExcel
    {
         /// <summary>
         /// Doubles each single quote so the value can sit inside a quoted SQL literal. A null
         /// value comes back as null, and string concatenation then adds nothing, so a null mbid
         /// yields C_MbId=''.
         /// </summary>
         private static string SqlText(string value)
         {
             return value == null ? null : value.Replace("'", "''");
         }

         /// <summary>
         /// Builds the tree for the three-argument outputData with one query for the header row,
         /// one for the top level, one per top-level row and one per sub-type row, so the number of
         /// queries grows with the size of the template. Each two-character row of T_KHGL_KHZBLXJLB
         /// becomes an oItem. Its SonArray holds the four-character rows that share its prefix, and
         /// each of those carries its T_KHGL_BSKHCJJLB rows.
         /// </summary>
         public static void prepareData(string mbid)
        {
            string sql = "";
            DataSet dsZb;
            DataSet dsZb1;
            DataSet dsMb;


            // A new DataSet has zero tables, and outputData checks Tables.Count to tell this case
            // apart from a real indicator result.
            DataSet dsObj= new DataSet();
            ArrayList fallArray = new ArrayList();
           

            // outputData reads Rows[0] of this result for DepName, C_Month and C_ControlFlag, so
            // an mbid with no matching row makes that indexer throw.
            sql = " select * from T_KHGL_KHMBJLB where C_MbId='" + SqlText(mbid) + "'";
            dsMb = BsmbTools.exactSql(sql);

            // len(C_ZBLXDM)=2 selects the top level. There is no ORDER BY, so the order the
            // database returns decides the order of the blocks on the sheet.
            sql = " select * from T_KHGL_KHZBLXJLB where len(C_ZBLXDM)=2 and C_MbId='" + SqlText(mbid) + "'";
            dsZb = BsmbTools.exactSql(sql);
            foreach (DataRow drZblx in dsZb.Tables[0].Rows)
            {
                
                string mc = drZblx["C_ZBLXMC"].ToString();
                string bzfz = drZblx["C_LXBZFZ"].ToString();
                string qz = drZblx["C_ZBLXQZ"].ToString();
                string jgdf = drZblx["C_LXSJDF"].ToString();
                // Holds the name and three score columns of this top-level row for outputData; the
                // sub-types found below are collected in its SonArray.
                oItem fObj = new oItem(mc,bzfz,qz,jgdf);

                // A four-character code whose first two characters equal the parent code counts as
                // its child, e.g. parent 01 takes 0101 and 0102 but not 0201.
                sql = " select * from T_KHGL_KHZBLXJLB where len(C_ZBLXDM)=4 and  left(C_ZBLXDM,2)='" + drZblx["C_ZBLXDM"].ToString() + "' and C_MbId='" + SqlText(mbid) + "'";
                dsZb1 = BsmbTools.exactSql(sql);
                // The three-argument outputData does not read this table; it walks SonArray and
                // each child's Dt instead.
                fObj.Dt = dsZb1.Tables[0];
               
                foreach (DataRow dr1 in dsZb1.Tables[0].Rows)
                {
                   
                    mc = dr1["C_ZBLXMC"].ToString();
                    bzfz = dr1["C_LXBZFZ"].ToString();
                    qz = dr1["C_ZBLXQZ"].ToString();
                    jgdf = dr1["C_LXSJDF"].ToString();
                    oItem fObj1 = new oItem(mc, bzfz, qz, jgdf);

                    // LIKE with a trailing % is a prefix match, so sub-type 0101 gathers indicator
                    // codes such as 010101 and 010102.
                    sql = " select * from T_KHGL_BSKHCJJLB where C_ZBDM like '" + dr1["C_ZBLXDM"].ToString() + "%' and C_MbId='" + SqlText(mbid) + "'";
                    DataSet dsRows = BsmbTools.exactSql(sql);
                    fObj1.Dt = dsRows.Tables[0];
                    if (dsRows.Tables[0].Rows.Count > 0) dsObj = dsRows;
                    // Children keep the query order, and outputData writes them top to bottom in
                    // that same order.
                    fObj.SonArray.Add(fObj1);
                }
                fallArray.Add(fObj);
            }
            // dsObj here is the indicator table of the last sub-type read in the loop that has
            // indicators, or an empty DataSet when there were none; outputData reads its first row
            // for the submission date.
            outputData(fallArray, dsMb,dsObj);
        }
         /// <summary>
         /// Returns the one-character string for a code, used here to turn Asc("A") + n into a
         /// column letter, e.g. 65 + 11 = 76 gives "L". Codes from 128 to 255 pass the range check,
         /// but ASCIIEncoding decodes those bytes as "?". Any code outside 0 to 255 throws.
         /// </summary>
         public static string Chr(int asciiCode)
         {
             if (asciiCode >= 0 && asciiCode <= 255)
             {
                 System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                 byte[] byteArray = new byte[] { (byte)asciiCode };
                 string strCharacter = asciiEncoding.GetString(byteArray);
                 return (strCharacter);
             }
             else
             {
                 throw new Exception("ASCII Code is not valid.");
             }
         }

         /// <summary>
         /// Returns the ASCII code of a one-character string; a string of any other length throws.
         /// A null argument fails at the Length check, and a character outside ASCII is encoded as
         /// "?", so it returns 63.
         /// </summary>
         public static int Asc(string character)
         {
             if (character.Length == 1)
             {
                 System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                 int intAsciiCode = asciiEncoding.GetBytes(character)[0];
                 return (intAsciiCode);
             }
             else
             {
                 throw new Exception("Character is not valid.");

             }

         }
         /// <summary>
         /// Writes the scorecard tree built by prepareData(string). Row 1 holds the title and row 2
         /// the submission date, and rows 3 and 4 hold the column headings. Each top-level item
         /// then gets a block of indicator rows ending in one subtotal row, and a total row closes
         /// the sheet. tableLine tracks the last row written, and mergeCol_std tracks the row where
         /// the previous block ended.
         /// </summary>
         public static void outputData(ArrayList arrayList,DataSet dsMb,DataSet dsZb)
         {
             // DepName and C_Month are joined straight into the title, e.g. DepName X and month 3
             // give "X3月份部室绩效考核表".
             string bsmc = dsMb.Tables[0].Rows[0]["DepName"].ToString();
             string month = dsMb.Tables[0].Rows[0]["C_Month"].ToString();
             string zptime = "";
             // The submission date is filled in only when the control flag is "2" and the scorecard
             // has indicators; otherwise the date line stays blank.
             if ("2" == dsMb.Tables[0].Rows[0]["C_ControlFlag"].ToString() && dsZb.Tables.Count > 0)
             {
                 // The first indicator row supplies D_ZPSJ for the whole sheet.
                 zptime = dsZb.Tables[0].Rows[0]["D_ZPSJ"].ToString();
                 try
                 {
                     // If the value does not parse as a date, the empty catch leaves the raw text
                     // in zptime. A parsed date is reformatted with the current culture's short
                     // date pattern.
                     zptime = Convert.ToDateTime(zptime).ToShortDateString();
                 }
                 catch { }
             }
             // An empty tree stops the method before a FormatExcel is created. This check comes
             // after dsMb and dsZb have been read, so a missing header row still throws first.
             if (arrayList.Count == 0) return;
             FormatExcel fe = new FormatExcel();
             //表头
             int tableLine = 1;
             // Twelve columns run from A to L: Chr(Asc("A") + 12 - 1) = Chr(76) = "L", so both
             // title rows are given the range A to L.
             int columnSum = 12;
             fe.createHeaders(tableLine, 1, bsmc + month + "月份部室绩效考核表", "A" + tableLine, Chr(Asc("A") + columnSum - 1) + tableLine, columnSum, "PeachPuff", true, 14, "n", 24,"center","center");
             //构造考核项目大纲
             fe.createHeaders(++tableLine, 1, "报送日期：" + zptime, "A" + tableLine, Chr(Asc("A") + columnSum - 1) + tableLine, columnSum, "PeachPuff", true, 14, "n", 12,"right","bottom");
             // Row 3 starts the column headings, below the date line on row 2.
             tableLine = tableLine + 1;
             // With tableLine at 3 these are "A3" and "F3". They are computed once and passed
             // unchanged as the range arguments of every indicator cell written below.
             string d = Chr(Asc("A")) + tableLine;
             string g = Chr(Asc("F")) + tableLine;
             // The heading over A to F uses row 3 only, and the A to F column titles follow in row
             // 4. The G to L titles are given ranges G3:G4 to L3:L4, so each of those ranges
             // covers both heading rows.
             fe.createHeaders(tableLine, 1, "考  核  项  目", "A3", "F3", 6, "", true, 14, "n", 12,"center","center");
             tableLine = tableLine + 1;
             fe.addData(tableLine, 1, "项目分类", "A4", "A4", "", true, 17.48f);
             fe.addData(tableLine, 2, "项目权重", "B4", "B4", "", true, 17.48f);
             fe.addData(tableLine, 3, "指标类型", "C4", "C4", "", true, 17.48f);
             fe.addData(tableLine, 4, "权重", "D4", "D4", "", true, 17.48f);
             fe.addData(tableLine, 5, "指标名称", "E4", "E4", "", true, 17.48f);
             fe.addData(tableLine, 6, "指标标准分", "F4", "F4", "", true, 17.48f);
             fe.addData(tableLine, 7, "考核标准", "G3", "G4", "", true, 17.48f);
             fe.addData(tableLine, 8, "评分办法", "H3", "H4", "", true, 17.48f);
             fe.addData(tableLine, 9, "自测分值", "I3", "I4", "", true, 17.48f);
             fe.addData(tableLine, 10, "效能审核", "J3", "J4", "", true, 17.48f);
             fe.addData(tableLine, 11, "实际得分", "K3", "K4", "", true, 17.48f);
             fe.addData(tableLine, 12, "备注", "L3", "L4", "", true, 17.48f);

             // Starts at 4, the last heading row, so the first block begins on row 5; after each
             // block this becomes that block's subtotal row.
             int mergeCol_std = tableLine;
             // Running sum of the top-level Sjdf values, which is written into the total row at
             // the end.
             double f1sum = 0;
             foreach (oItem ff1 in arrayList )
             { int mergeLineCount = 0;
                foreach (oItem ff2 in ff1.SonArray)
                 {
                    
                    string qz = ff2.Qz;
                    string bzfz = ff2.Bzfz;
                    string sjdf = ff2.Sjdf;
                    string zbmc = ff2.Mc;
                    DataTable dt = ff2.Dt;
                    // mCol is the row just above this sub-type's first indicator, so its
                    // indicators fill rows mCol + 1 to mCol + rowAmount.
                    int mCol = tableLine;
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Each indicator gets its own row. Column 11 is left out here because the
                        // sub-type's Sjdf is merged down column K after the loop.
                        tableLine++;
                        fe.addData(tableLine, 5, dr["C_ZBMC"].ToString(), d, g, "", false, true);
                        fe.addData(tableLine, 6, dr["C_BZFZ"].ToString(), d, g, "", false, true);
                        fe.addData(tableLine, 7, dr["C_KHBZ"].ToString(), d, g, "", false, 12,"left","top");
                        fe.addData(tableLine, 8, dr["C_PFBF"].ToString(), d, g, "", false, 12, "left", "top");
                        fe.addData(tableLine, 9, dr["C_ZPFZ"].ToString(), d, g, "", false, true);
                        fe.addData(tableLine, 10, dr["C_XNSHFZ"].ToString(), d, g, "", false, true);
                        fe.addData(tableLine, 12, dr["C_BZ"].ToString(), d, g, "", false, true);
                    }
                    int rowAmount = dt.Rows.Count;
                    // A sub-type with no indicators has no rows, so nothing is written for it.
                    if (rowAmount == 0) continue;
                    // Columns C, D and K are each merged over this sub-type's rows, e.g. mCol 4
                    // with three indicators gives C5:C7, D5:D7 and K5:K7.
                    fe.addData(mCol + 1, 3, zbmc, "C" + (mCol + 1).ToString(), "C" + (rowAmount + mCol).ToString(), "", false, true);
                    // One cell holds both the Bzfz and the Qz value, split over two lines by the
                    // \n.
                    fe.addData(mCol + 1, 4, "标准分：" + bzfz + "\n权  重：" + qz, "D" + (mCol + 1).ToString(), "D" + (rowAmount + mCol).ToString(), "",false, true);
                    fe.addData(mCol + 1, 11,sjdf , "K" + (mCol + 1).ToString(), "K" + (rowAmount + mCol).ToString(), "", false, 12, "left", "center");

                     // The indicator rows add up across sub-types to give the height of the whole
                     // block, which sizes the A and B merges below.
                     mergeLineCount += rowAmount;
                 }
                string f1qz = ff1.Qz;
                string f1bzfz = ff1.Bzfz;
                string f1sjdf = ff1.Sjdf;
                string f1zbmc = ff1.Mc;
                // The A and B cells run one row past the indicators so that they also cover the
                // subtotal row. Example: mergeCol_std 4 and five indicator rows give A5:A10 and
                // B5:B10. Rows 5 to 9 hold the indicators and row 10 holds the subtotal.
                fe.addData(mergeCol_std + 1, 1, f1zbmc, "A" + (mergeCol_std + 1).ToString(), "A" + (mergeLineCount + mergeCol_std +1).ToString(), "", false, true);
                fe.addData(mergeCol_std + 1, 2, f1qz, "B" + (mergeCol_std + 1).ToString(), "B" + (mergeLineCount + mergeCol_std+1).ToString(), "", false, 12, "left", "center");
                // On the subtotal row the label spans C to J, and the next call puts this item's
                // Sjdf in column K of the same row.
                fe.createHeaders(mergeLineCount + mergeCol_std+1, 3, f1zbmc+"得分：", "C" +  (mergeLineCount + mergeCol_std+1).ToString(),"J" +  (mergeLineCount + mergeCol_std+1).ToString() , 10, "", true, 14, "n", 12,"right","top");
                fe.createHeaders(mergeLineCount + mergeCol_std + 1, 11, f1sjdf, "K" + (mergeLineCount + mergeCol_std + 1).ToString(), "K" + (mergeLineCount + mergeCol_std + 1).ToString(), 10, "", true, 14, "n", 12, "left", "center");
                // The subtotal row becomes the base for the next block, row 10 in the example, so
                // the next indicators start on row 11.
                mergeCol_std = mergeLineCount + mergeCol_std+1;

                // tableLine was on the last indicator row, and one step puts it on the subtotal
                // row. Both counters then agree when the next block starts, even for an item with
                // no indicators.
                tableLine++;
                mergeLineCount = 0;
                if (f1sjdf!="")
                    f1sum += Convert.ToDouble(f1sjdf );
            }
            // The total row follows the last subtotal row, e.g. row 11 when the only block ended
            // on row 10. Its label spans A to J, and f1sum goes in K, formatted by the current
            // culture.
            fe.createHeaders(mergeCol_std+1, 1, "总得分：", "A" +(mergeCol_std+1).ToString(), "J" + (mergeCol_std + 1).ToString(), 10, "", true, 14, "n", 12, "right", "top");
            fe.createHeaders(mergeCol_std + 1, 11, f1sum.ToString(), "K" + (mergeCol_std + 1).ToString(), "K" + (mergeCol_std + 1).ToString(), 10, "", true, 14, "n", 12, "left", "center");

            //设置边框
            fe.SetBorder("A1", "L" + (mergeCol_std+1).ToString());
            //改变行高
            fe.setRowHeight("A4", "L4", 28.5);
            //改变列宽
            fe.setColumnWidth("A1", "A" + (mergeCol_std + 1).ToString(), 4.5);
            // Each width call runs from row 1 down to the total row. The wide G and H columns hold
            // C_KHBZ and C_PFBF, and the 4.5 columns hold the short score values.
            fe.setColumnWidth("B1", "B" + (mergeCol_std + 1).ToString(), 4.5);
            fe.setColumnWidth("C1", "C" + (mergeCol_std + 1).ToString(), 4.5);
            fe.setColumnWidth("D1", "D" + (mergeCol_std + 1).ToString(), 10);
            fe.setColumnWidth("E1", "E" + (mergeCol_std + 1).ToString(), 15);
            fe.setColumnWidth("F1", "F" + (mergeCol_std + 1).ToString(), 4.5);
            fe.setColumnWidth("G1", "G" + (mergeCol_std + 1).ToString(), 27);
            fe.setColumnWidth("H1", "H" + (mergeCol_std + 1).ToString(), 27);
            fe.setColumnWidth("I1", "I" + (mergeCol_std + 1).ToString(), 4.5);
            fe.setColumnWidth("J1", "J" + (mergeCol_std + 1).ToString(), 4.5);
            fe.setColumnWidth("K1", "K" + (mergeCol_std + 1).ToString(), 6);
            fe.setColumnWidth("L1", "L" + (mergeCol_std + 1).ToString(), 4.5);

            // The alignment range starts at E5, the first indicator row, and ends at column J of
            // the total row.
            fe.setHV("E5", "J" + (mergeCol_std + 1).ToString(), "left","center" );
            fe.PageSetup( "A3");
         }

         /// <summary>
         /// Writes a yearly summary with a title across A to N in row 1 and month headings in B to
         /// M, with N for the average. Each DataRow gets one row starting at row 3, and a footer
         /// row comes last. An empty table returns before any FormatExcel is created.
         /// </summary>
         public static void 导出该年部室绩效考核成绩汇总表(string year, DataTable dt)
         {
             if (dt.Rows.Count == 0 ) return;
             FormatExcel fe = new FormatExcel();
             //表头
             int tableLine = 1;
              // Fourteen columns give Chr(65 + 13) = "N" as the last column of the title.
              int columnSum = 14;
             fe.createHeaders(tableLine, 1, "信息中心" + year + "年部室绩效考核成绩汇总表", "A" + tableLine, Chr(Asc("A") + columnSum - 1) + tableLine, columnSum, "PeachPuff", true, 14, "n", 24,"center","center");
             //构造考核项目大纲
             tableLine = tableLine + 1;
             // tableLine is 2 at this point, and the loop below increments it before each write,
             // so the first DataRow goes to row 3.
             fe.addData(tableLine, 1, "部室", "A3", "A3", "", true, 17.48f);
             fe.addData(tableLine, 2, "一月", "B3", "B3", "", true, 17.48f);
             fe.addData(tableLine, 3, "二月", "C3", "C3", "", true, 17.48f);
             fe.addData(tableLine, 4, "三月", "D3", "D3", "", true, 17.48f);
             fe.addData(tableLine, 5, "四月", "E3", "E3", "", true, 17.48f);
             fe.addData(tableLine, 6, "五月", "F3", "F3", "", true, 17.48f);
             fe.addData(tableLine, 7, "六月", "G3", "G3", "", true, 17.48f);
             fe.addData(tableLine, 8, "七月", "H3", "H3", "", true, 17.48f);
             fe.addData(tableLine, 9, "八月", "I3", "I3", "", true, 17.48f);
             fe.addData(tableLine, 10, "九月", "J3", "J3", "", true, 17.48f);
             fe.addData(tableLine, 11, "十月", "K3", "K3", "", true, 17.48f);
             fe.addData(tableLine, 12, "十一月", "L3", "L3", "", true, 17.48f);
             fe.addData(tableLine, 13, "十二月", "M3", "M3", "", true, 17.48f);
             fe.addData(tableLine, 14, "平均成绩", "N3", "N3", "", true, 17.48f);

             foreach (DataRow dr in dt.Rows)
             {
                 tableLine++;
                 // dt must contain depname, janV to decV and avgV; a missing column name makes the
                 // DataRow indexer throw.
                 fe.addData(tableLine, 1, dr["depname"].ToString());
                 fe.addData(tableLine, 2, dr["janV"].ToString());
                 fe.addData(tableLine, 3, dr["febV"].ToString()); 
                 fe.addData(tableLine, 4, dr["marV"].ToString()); 
                 fe.addData(tableLine, 5, dr["aprV"].ToString()); 
                 fe.addData(tableLine, 6, dr["mayV"].ToString()); 
                 fe.addData(tableLine, 7, dr["junV"].ToString()); 
                 fe.addData(tableLine, 8, dr["julV"].ToString()); 
                 fe.addData(tableLine, 9, dr["augV"].ToString()); 
                 fe.addData(tableLine, 10, dr["sepV"].ToString()); 
                 fe.addData(tableLine, 11, dr["octV"].ToString()); 
                 fe.addData(tableLine, 12, dr["novV"].ToString()); 
                 fe.addData(tableLine, 13, dr["decV"].ToString());
                 fe.addData(tableLine, 14, dr["avgV"].ToString()); 
             }
             // The footer row is dt.Rows.Count + 3, one past the last data row. Five departments
             // fill rows 3 to 7, so the footer is row 8, and the borders and widths also end
             // there.
             fe.createHeaders(dt.Rows.Count + 3, 1, "制表人：    制表时间：", "A" + (dt.Rows.Count + 3).ToString(), "N" + (dt.Rows.Count + 3).ToString(), 10, "", true, 14, "n", 12,"left","center");
             fe.SetBorder2("A1", "N" + (dt.Rows.Count + 3).ToString());

             fe.setColumnWidth("A1", "A" + (dt.Rows.Count + 3).ToString(), 12);
             fe.setColumnWidth("B1", "B" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("C1", "C" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("D1", "D" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("E1", "E" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("F1", "F" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("G1", "G" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("H1", "H" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("I1", "I" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("J1", "J" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("K1", "K" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("L1", "L" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("M1", "M" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("N1", "N" + (dt.Rows.Count + 3).ToString(), 9);
             fe.PageSetup("A3");
         }

         /// <summary>
         /// Writes a monthly summary across A to O: the title in row 1, then a three-row heading in
         /// rows 2 to 4. In that heading each group gets a pair of columns for 标准分 and 实得分. One row
         /// per DataRow follows from row 5, then a footer row. There is no empty check, so an empty
         /// table still produces the heading, and the border then ends at row 4.
         /// </summary>
         public static void 导出月度结果汇总表(string year,string month, DataTable dt)
         {
             FormatExcel fe = new FormatExcel();
             //表头
             int tableLine = 1;
             int columnSum = 15;
             // Fifteen columns give Chr(65 + 14) = "O" as the last column of the title.
             fe.createHeaders(tableLine, 1, "信息中心" +year + "年"+month+"月考核成绩汇总表", "A" + tableLine, Chr(Asc("A") + columnSum - 1) + tableLine, columnSum, "PeachPuff", true, 8, "n", 20,"center","center");
             //构造考核项目大纲
             tableLine = tableLine + 1;
             // The A, N and O headings each span rows 2 to 4, and B2:M2 spans the six group
             // headings of row 3.
             fe.addData(tableLine, 1, "部室名称", "A2", "A4", "", true, 22.5f,"center","center");
             fe.addData(tableLine, 2,"自主指标（80分）", "B2", "M2", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 14, "共有指标\n（20分）", "N2", "N4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 15,"部室成绩\n（100分）", "O2", "O4", "", true, 22.5f, "center", "center");
             //第三行
             tableLine = tableLine + 1;
             // Each group heading merges two columns of row 3, e.g. B3:C3, to sit over the pair of
             // columns that group fills in every data row.
             fe.addData(tableLine, 2, "经营管理类\t", "B3", "C3", "", true,28.5f, "center", "center");
             fe.addData(tableLine, 4, "计划与技术管理","D3", "E3", "", true, 28.5f, "center", "center");
             fe.addData(tableLine, 6,"项目工程建设\n与运行维护管理", "F3", "G3", "", true, 28.5f, "center", "center");
             fe.addData(tableLine, 8, "综合事务管理", "H3", "I3", "", true, 28.5f, "center", "center");
             fe.addData(tableLine, 10,"通用管理类", "J3", "K3", "", true, 28.5f, "center", "center");
             fe.addData(tableLine, 12, "质量标准化", "L3", "M3", "", true, 28.5f, "center", "center");
             //第四行
             tableLine = tableLine + 1;
             fe.addData(tableLine, 2, "标准分", "B4", "B4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 3, "实得分", "C4", "C4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 4, "标准分", "D4", "D4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 5, "实得分", "E4", "E4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 6, "标准分", "F4", "F4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 7, "实得分", "G4", "G4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 8, "标准分", "H4", "H4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 9, "实得分", "I4", "I4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 10, "标准分", "J4", "J4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 11, "实得分", "K4", "K4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 12, "标准分", "L4", "L4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 13, "实得分", "M4", "M4", "", true, 22.5f, "center", "center");

             foreach (DataRow dr in dt.Rows)
             {
                 tableLine++;
                 fe.addData(tableLine, 1, dr["depname"].ToString());
                 // Each group reads its 标准分 column and then its 实得分 column, matching the order of
                 // the row 4 headings.
                 fe.addData(tableLine, 2, dr["经营管理标准分"].ToString());
                 fe.addData(tableLine, 3, dr["经营管理实得分"].ToString());
                 fe.addData(tableLine, 4, dr["计划与技术管理标准分"].ToString());
                 fe.addData(tableLine, 5, dr["计划与技术管理实得分"].ToString());
                 fe.addData(tableLine, 6, dr["项目工程建设与运行维护标准分"].ToString());
                 fe.addData(tableLine, 7, dr["项目工程建设与运行维护实得分"].ToString());
                 fe.addData(tableLine, 8, dr["综合事务管理标准分"].ToString());
                 fe.addData(tableLine, 9, dr["综合事务管理实得分"].ToString());
                 fe.addData(tableLine, 10, dr["通用管理标准分"].ToString());
                 fe.addData(tableLine, 11, dr["通用管理实得分"].ToString());
                 fe.addData(tableLine, 12, dr["质量标准化标准分"].ToString());
                 fe.addData(tableLine, 13, dr["质量标准化实得分"].ToString());
                 fe.addData(tableLine, 14, dr["共有类实得分"].ToString());
                 fe.addData(tableLine, 15, dr["部室成绩"].ToString());
             }

            
             // The border is drawn before the footer is added, so it ends at the last data row,
             // e.g. row 7 for three departments.
             fe.SetBorder2("A1", "O" +tableLine.ToString());

             tableLine ++;
             // The footer is placed one row below the border and spans A to M.
             fe.createHeaders2(tableLine, 1, "制表人：                                                                                制表时间：      年    月    日 ", "A" + tableLine.ToString(), "M" + tableLine.ToString(), columnSum, "", true, 8,"",11,"left","center");

             fe.setColumnWidth("A1", "A" + (dt.Rows.Count + 3).ToString(), 10);
             fe.setColumnWidth("B1", "B" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("C1", "C" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("D1", "D" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("E1", "E" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("F1", "F" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("G1", "G" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("H1", "H" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("I1", "I" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("J1", "J" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("K1", "K" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("L1", "L" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("M1", "M" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("N1", "N" + (dt.Rows.Count + 3).ToString(), 10);
             fe.setColumnWidth("O1", "O" + (dt.Rows.Count + 3).ToString(), 10);
             fe.PageSetup("A3");
         }

         /// <summary>
         /// Writes one department's year onto a fixed grid. The title spans A to O, the heading
         /// matches the monthly export, and the twelve month labels fill A5 to A16. A footer sits
         /// on row 17, and then each DataRow is written into the row its c_month selects. The title
         /// reads depname from dt.Rows[0], so an empty table throws before anything is written.
         /// </summary>
         public static void 导出部室全年成绩汇总表(string year, DataTable dt)
         {
             FormatExcel fe = new FormatExcel();
             //表头
             int tableLine = 1;
             int columnSum = 15;
             fe.createHeaders(tableLine, 1, "信息中心"+year + "年" + dt.Rows[0]["depname"] +"考核成绩汇总表", "A" + tableLine, Chr(Asc("A") + columnSum - 1) + tableLine, columnSum, "PeachPuff", true, 8, "n", 20,"center","center");
             //构造考核项目大纲
             tableLine = tableLine + 1;
             fe.addData(tableLine, 1, "月份", "A2", "A4", "", true, 22.5f,"center","center");
             fe.addData(tableLine, 2, "自主指标（80分）", "B2", "M2", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 14, "共有指标\n（20分）", "N2", "N4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 15, "部室成绩\n（100分）", "O2", "O4", "", true, 22.5f, "center", "center");
             //第三行
             tableLine = tableLine + 1;
             fe.addData(tableLine, 2, "经营管理类\t", "B3", "C3", "", true, 28.5f, "center", "center");
             fe.addData(tableLine, 4, "计划与技术管理", "D3", "E3", "", true, 28.5f, "center", "center");
             fe.addData(tableLine, 6, "项目工程建设\n与运行维护管理", "F3", "G3", "", true, 28.5f, "center", "center");
             fe.addData(tableLine, 8, "综合事务管理", "H3", "I3", "", true, 28.5f, "center", "center");
             fe.addData(tableLine, 10, "通用管理类", "J3", "K3", "", true, 28.5f, "center", "center");
             fe.addData(tableLine, 12, "质量标准化", "L3", "M3", "", true, 28.5f, "center", "center");
             //第四行
             tableLine = tableLine + 1;
             fe.addData(tableLine, 2, "标准分", "B4", "B4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 3, "实得分", "C4", "C4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 4, "标准分", "D4", "D4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 5, "实得分", "E4", "E4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 6, "标准分", "F4", "F4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 7, "实得分", "G4", "G4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 8, "标准分", "H4", "H4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 9, "实得分", "I4", "I4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 10, "标准分", "J4", "J4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 11, "实得分", "K4", "K4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 12, "标准分", "L4", "L4", "", true, 22.5f, "center", "center");
             fe.addData(tableLine, 13, "实得分", "M4", "M4", "", true, 22.5f, "center", "center");
             //第五行
             fe.addData(tableLine = tableLine + 1, 1, "一月", "A5", "A5", "", true, 22.5f, "center", "center");
             //第六行
             fe.addData(tableLine = tableLine + 1, 1, "二月", "A6", "A6", "", true, 22.5f, "center", "center");
             //第七行
             fe.addData(tableLine = tableLine + 1, 1, "三月", "A7", "A7", "", true, 22.5f, "center", "center");
             //第八行
             fe.addData(tableLine = tableLine + 1, 1, "四月", "A8", "A8", "", true, 22.5f, "center", "center");
             //第九行
             fe.addData(tableLine = tableLine + 1, 1, "五月", "A9", "A9", "", true, 22.5f, "center", "center");
             //第十行
             fe.addData(tableLine = tableLine + 1, 1, "六月", "A10", "A10", "", true, 22.5f, "center", "center");
             //第十一行
             fe.addData(tableLine = tableLine + 1, 1, "七月", "A11", "A11", "", true, 22.5f, "center", "center");
             //第十二行
             fe.addData(tableLine = tableLine + 1, 1, "八月", "A12", "A12", "", true, 22.5f, "center", "center");
             //第十三行
             fe.addData(tableLine = tableLine + 1, 1, "九月", "A13", "A13", "", true, 22.5f, "center", "center");
             //第十四行
             fe.addData(tableLine = tableLine + 1, 1, "十月", "A14", "A14", "", true, 22.5f, "center", "center");
             //第十五行
             fe.addData(tableLine = tableLine + 1, 1, "十一月", "A15", "A15", "", true, 22.5f, "center", "center");
             //第十六行
             fe.addData(tableLine = tableLine + 1, 1, "十二月", "A16", "A16", "", true, 22.5f, "center", "center");

             // After the twelve month rows tableLine is 16, so the footer lands on row 17, and the
             // border A1:O16 covers the heading and the month rows.
             tableLine += 1;
             fe.createHeaders2(tableLine, 1, "制表人：                                                                              制表时间：      年    月    日 ", "A" + tableLine.ToString(), "M" + tableLine.ToString(), columnSum, "", true, 8, "", 11, "left", "center");
             fe.SetBorder2("A1", "O16");

             fe.setColumnWidth("A1", "A" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("B1", "B" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("C1", "C" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("D1", "D" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("E1", "E" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("F1", "F" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("G1", "G" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("H1", "H" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("I1", "I" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("J1", "J" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("K1", "K" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("L1", "L" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("M1", "M" + (dt.Rows.Count + 3).ToString(), 6.5);
             fe.setColumnWidth("N1", "N" + (dt.Rows.Count + 3).ToString(), 10);
             fe.setColumnWidth("O1", "O" + (dt.Rows.Count + 3).ToString(), 10);
             fe.PageSetup("A3");

             //填入内容
             for (int i = 0; i < dt.Rows.Count; i++)
             {
                 // c_month chooses the row, e.g. month 1 goes to row 5 and month 12 to row 16, and
                 // months with no DataRow stay blank. A c_month outside 1 to 12 lands outside the
                 // bordered grid, and two rows with the same month write to the same row.
                 tableLine = Convert.ToInt32(dt.Rows[i]["c_month"]) + 4;
                 fe.addData(tableLine, 2, dt.Rows[i]["经营管理标准分"].ToString());
                 fe.addData(tableLine, 3, dt.Rows[i]["经营管理实得分"].ToString());
                 fe.addData(tableLine, 4, dt.Rows[i]["计划与技术管理标准分"].ToString());
                 fe.addData(tableLine, 5, dt.Rows[i]["计划与技术管理实得分"].ToString());
                 fe.addData(tableLine, 6, dt.Rows[i]["项目工程建设与运行维护标准分"].ToString());
                 fe.addData(tableLine, 7, dt.Rows[i]["项目工程建设与运行维护实得分"].ToString());
                 fe.addData(tableLine, 8, dt.Rows[i]["综合事务管理标准分"].ToString());
                 fe.addData(tableLine, 9, dt.Rows[i]["综合事务管理实得分"].ToString());
                 fe.addData(tableLine, 10, dt.Rows[i]["通用管理标准分"].ToString());
                 fe.addData(tableLine, 11, dt.Rows[i]["通用管理实得分"].ToString());
                 fe.addData(tableLine, 12, dt.Rows[i]["质量标准化标准分"].ToString());
                 fe.addData(tableLine, 13, dt.Rows[i]["质量标准化实得分"].ToString());
                 fe.addData(tableLine, 14, dt.Rows[i]["共有类实得分"].ToString());
                 fe.addData(tableLine, 15, dt.Rows[i]["部室成绩"].ToString());
             }
         }

         public static void 导出指标成绩汇总表(string year, string month, string zbmc,DataTable dt)
         {
             FormatExcel fe = new FormatExcel();
             //表头
             int tableLine = 1;
             int columnSum = 9;
             // Nine columns give Chr(65 + 8) = "I" as the last column of the title.
             fe.createHeaders(tableLine, 1, "信息中心" + year + "年" + month + "月" + "[" + zbmc+ "]考核成绩汇总表", "A" + tableLine, Chr(Asc("A") + columnSum - 1) + tableLine, columnSum, "PeachPuff", true, 8, "n", 24,"center","center");
             
             //构造考核项目大纲
             tableLine = tableLine + 1;
             fe.addData(tableLine, 1, "部室名称", "A2", "A2", "", true, 30,"center","center");
             fe.addData(tableLine, 2, "指标类型名称\t", "B2", "B2", "", true, 30, "center", "center");
             fe.addData(tableLine, 3, "指标名称", "C2", "C2", "", true, 30, "center", "center");
             fe.addData(tableLine, 4, "考核标准", "D2", "D2", "", true, 30, "center", "center");
             fe.addData(tableLine, 5, "评分办法", "E2", "E2", "", true, 30, "center", "center");
             fe.addData(tableLine, 6, "指标标准分", "F2", "F2", "", true, 30, "center", "center");
             fe.addData(tableLine, 7, "自评分值", "G2", "G2", "", true, 30, "center", "center");
             fe.addData(tableLine, 8, "效能审核分值", "H2", "H2", "", true, 30, "center", "center");
             fe.addData(tableLine, 9, "实得分", "I2", "I2", "", true, 30, "center", "center");

             // Rows are written in dt's own order with no sorting, so the caller's query decides
             // the order on the sheet.
             foreach (DataRow dr in dt.Rows)
             {
                 tableLine++;
                 fe.addData(tableLine, 1, dr["DepName"].ToString());
                 fe.addData(tableLine, 2, dr["C_ZBLXMC"].ToString());
                 fe.addData(tableLine, 3, dr["C_ZBMC"].ToString());
                 fe.addData(tableLine, 4, dr["C_KHBZ"].ToString());
                 fe.addData(tableLine, 5, dr["C_PFBF"].ToString());
                 fe.addData(tableLine, 6, dr["C_BZFZ"].ToString());
                 fe.addData(tableLine, 7, dr["C_ZPFZ"].ToString());
                 fe.addData(tableLine, 8, dr["C_XNSHFZ"].ToString());
                 fe.addData(tableLine, 9, dr["C_KHFZ"].ToString());
             }
             
             // With four rows the data ends on row 6 and the border covers A1:I6, with the footer
             // following on row 7.
             fe.SetBorder2("A1", "I" + tableLine.ToString());

             tableLine += 1;
             fe.createHeaders2(tableLine, 1, "制表人：                                                                               制表时间：      年    月    日 ", "A" + tableLine.ToString(), "I" + tableLine.ToString(), columnSum, "", true, 8, "", 11, "left", "center");

             fe.setColumnWidth("A1", "A" + (dt.Rows.Count + 3).ToString(), 10);
             fe.setColumnWidth("B1", "B" + (dt.Rows.Count + 3).ToString(), 15);
             fe.setColumnWidth("C1", "C" + (dt.Rows.Count + 3).ToString(), 15);
             fe.setColumnWidth("D1", "D" + (dt.Rows.Count + 3).ToString(), 20);
             fe.setColumnWidth("E1", "E" + (dt.Rows.Count + 3).ToString(), 20);
             fe.setColumnWidth("F1", "F" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("G1", "G" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("H1", "H" + (dt.Rows.Count + 3).ToString(), 8);
             fe.setColumnWidth("I1", "I" + (dt.Rows.Count + 3).ToString(), 8);
             fe.PageSetup("A3");
         }
         
         /// <summary>
         /// Writes an indicator library from prepareData(string, string), with heading row 1 over A
         /// to H. Each indicator gets one row with its values in C to F. Sub-type names are merged
         /// down B and top-level names down A. Since row 1 is the heading, the sheet row of an
         /// indicator is its running count plus one. A message box is shown when the sheet is done.
         /// </summary>
         public static void outputData(ArrayList arrayList, string mbmc)
         {
             if (arrayList.Count == 0) return;
             FormatExcel fe = new FormatExcel();

             int tableLine = 1;

             fe.addData(tableLine, 1, "指标类型", "A1", "A1", "", true, 9, "center", "center");
             fe.addData(tableLine, 2, "考评项目", "B1", "B1", "", true, 9,"center","center");
             fe.addData(tableLine, 3, "指标名称", "C1", "C1", "", true, 12,"center","center");
             fe.addData(tableLine, 4, "标准分", "D1", "D1", "", true, 7,"center","center");
             fe.addData(tableLine, 5, "考核标准", "E1", "E1", "", true, 44,"center","center");
             fe.addData(tableLine, 6, "评分办法", "F1", "F1",  "", true, 30, "center", "center");
             fe.addData(tableLine, 7, "指标评价(优良中差)", "G1", "G1", "", true, 11, "center", "center");
             fe.addData(tableLine, 8, "指标使用状态", "H1", "H1", "", true, 7, "center", "center");

             // mergeCol counts the indicator rows written so far, and mergeCol_std keeps that
             // count as it stood at the end of the previous top-level item. mergeline is the row
             // just above the current sub-type.
             int mergeline = 0;
             int mergeCol = 0;
             int mergeCol_std = 0;
             string normName = "";
             string standard = mbmc;
          
             //根据指标体系构造矩阵
             foreach (oItem ff1 in arrayList)
             {
                 int f2 = 0;
                 // Resuming at mergeCol + 1 continues on the row after the last indicator, e.g.
                 // after five indicators on rows 2 to 6, tableLine is 6 and the next indicator
                 // goes on row 7.
                 tableLine = mergeCol + 1 ;
                 // After this step standard equals ff1.Mc, which is the text merged down column A
                 // for this item.
                 if (standard !=ff1.Mc)
                     standard = ff1.Mc;
                 foreach (oItem ff2 in ff1.SonArray)
                 {
                     normName = ff2.Mc;
                     DataTable dt = ff2.Dt;
                     mergeline = tableLine;
                     foreach (DataRow dr in dt.Rows)
                     {
                         tableLine++;
                         // Columns G and H get no value per row; they carry only their heading and
                         // the border.
                         fe.addData(tableLine, 3, dr["C_ZBMC"].ToString(), "C" + tableLine.ToString(), "C" + tableLine.ToString(), "", "center", "center");
                         fe.setbold(false);
                         fe.addData(tableLine, 4, dr["C_BZFZ"].ToString(), "D" + tableLine.ToString(), "D" + tableLine.ToString(), "", "center", "center");
                         fe.setbold(false);
                         fe.addData(tableLine, 5, dr["C_KHBZ"].ToString(), "E" + tableLine.ToString(), "E" + tableLine.ToString(), "", "left", "center");
                         fe.setbold(false);
                         fe.addData(tableLine, 6, dr["C_PFBF"].ToString(), "F" + tableLine.ToString(), "F" + tableLine.ToString(), "","left", "center");
                         fe.setbold(false);
                     }

                     int rowAmount = dt.Rows.Count;
                     // Column B merges rows mergeline + 1 to mergeline + rowAmount, e.g. mergeline
                     // 1 with three indicators gives B2:B4.
                     fe.addData(mergeline + 1, 2, normName, "B" + (mergeline + 1).ToString(), "B" + (rowAmount + mergeline).ToString(), "", "center", "center");
                     fe.setbold(false);
                     mergeCol = mergeCol + rowAmount;

                     f2++;
                     // f2 counts the children visited so far. ff1.Dt holds the rows the children
                     // were built from, so with a tree from prepareData(string, string) the loop
                     // stops after the last child.
                     if (ff1.Dt.Rows.Count == f2) break;

                 }
                 //合并一级标准
                 fe.addData(mergeCol_std + 2, 1, standard, "A" + (mergeCol_std + 2).ToString(), "A" + (mergeCol+1).ToString(), "", "center", "center");
                 fe.setbold(false);
                 // The column A merge above started at mergeCol_std + 2, the first row of this
                 // item, because rows are count + 1 and the item begins one past the previous
                 // count. For example, a previous count of 5 gives A7 down to mergeCol + 1.
                 // Storing mergeCol here sets that start for the next item.
                 mergeCol_std = mergeCol;
             }
             // mergeCol + 1 is the sheet row of the last indicator, so the border covers the
             // headings and every indicator row.
             fe.SetBorder3("A1", "H" + (mergeCol+1));

             fe.PageSetup("A3");
             // MessageBox.Show is modal, so this call returns only after the user closes the
             // message, and it needs a Windows Forms environment.
             System.Windows.Forms.MessageBox.Show("指标库导出完成！");
         }

         /// <summary>
         /// Builds the tree for outputData(ArrayList, string) from the indicator library. A
         /// four-character mbid selects that one type, and "01" selects every four-character type
         /// under 01. Any other value returns without producing a sheet. Each selected type gets
         /// its six-character sub-types, and each sub-type gets the T_Zbkgl_BSZBKWH rows whose
         /// C_ZBDM starts with its code. The three score fields are empty strings at both levels.
         /// </summary>
         public static  void prepareData(string mbid, string MBMC)
         {
             string sql = "";
             DataSet dsZb;
             DataSet dsZb1;
             DataSet dsZb2;
             ArrayList fallArray = new ArrayList();
            
                 string sqlWhere = "";
                 // The length test runs first, so a four-character code is matched exactly, while
                 // "01" has two characters and reaches the second branch. A null mbid throws at
                 // Length.
                 if (mbid.Length == 4)
                     sqlWhere = " and C_ZBLXDM='" + SqlText(mbid) + "' ";
                 else if (mbid == "01") 
                     sqlWhere = " and len(C_ZBLXDM)=4 and C_ZBLXDM like '01%'";
                 else
                     return;
            
         
            // Only rows with C_ActiveFlag '1' are selected at this level, ordered by code so the
            // blocks follow code order. The sub-type and indicator queries below have neither
            // condition nor ORDER BY.
            sql = "  select * from T_Zbkgl_BSZBLXWH Where C_ActiveFlag='1' " + sqlWhere + " order by C_ZBLXDM ";
            dsZb = BsmbTools.exactSql(sql);
            
            string mc = "";
            foreach (DataRow drZblx in dsZb.Tables[0].Rows)
            {
                mc = drZblx["C_ZBLXMC"].ToString();
                string bzfz = "";
                string qz = "";
                string jgdf = "";
                oItem fObj = new oItem(mc, bzfz, qz, jgdf);
               
                // Six-character codes whose first four characters equal the type code are its
                // sub-types, e.g. 0101 takes 010101.
                sql = " select * from T_Zbkgl_BSZBLXWH where len(C_ZBLXDM)=6 and  left(C_ZBLXDM,4)='" + drZblx["C_ZBLXDM"].ToString() + "' ";
                dsZb1 = BsmbTools.exactSql(sql);
                // The row count of this table equals the number of children added below, and
                // outputData uses that count to end its inner loop.
                fObj.Dt = dsZb1.Tables[0];

                foreach (DataRow dr1 in dsZb1.Tables[0].Rows)
                {

                    mc = dr1["C_ZBLXMC"].ToString();
                    bzfz = "";
                    qz = "";
                    jgdf = "";
                    oItem fObj1 = new oItem(mc, bzfz, qz, jgdf);

                    sql = " select * from T_Zbkgl_BSZBKWH  where C_ZBDM like '" + dr1["C_ZBLXDM"].ToString() + "%' ";

                    dsZb2 = BsmbTools.exactSql(sql);
                    fObj1.Dt = dsZb2.Tables[0];
                    fObj.SonArray.Add(fObj1);
                }
                fallArray.Add(fObj);
            }
            // MBMC is passed to outputData as the starting value of its column A text.
            outputData(fallArray, MBMC);
         }
        
    }
}
