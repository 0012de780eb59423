/*
 * Registers default preference settings and prints a point-of-sale slip from a text template.
 * initial writes each setting through Func.PreferentSet as key, value and, in the four-argument
 * form, a description and a group argument that is either empty or SLIP. posxslip reads the
 * template file Slip1\slip.pos line by line and sends each line to the dot printer held in
 * printdot1. It turns literal escape sequences into control characters and passes the text through
 * Func.getVariable with the transaction before printing. Program.cnf must already be loaded,
 * because it supplies the printer name.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace StaticWeightSystem
{
    public static class FuncDebug
    {
        public static void initial()
        {
            // Keys starting with DOC_ hold form code strings and keys starting with HRP_ hold Thai
            // heading texts for reports and the first and second weighing slips.
            Func.PreferentSet("HRP_HELP", "การกำนดตัวแปรใช้งาน %D = แสดงวันที่  %M = แสดงเดือน  %Y = แสดงปี %T = แสดงเวลา");
            Func.PreferentSet("FT1_SLIP", "พนักงานชั่งน้ำหนัก", "ข้อความแสดงมุมล่างซ้ายของใบชั่ง", "");
            Func.PreferentSet("FT2_SLIP", "พนักงานขับรถ", "ข้อความแสดงมุมล่างขวาของใบชั่ง", "");
            Func.PreferentSet("POSSLIP", "FALSE", "เลือกใช้เครื่องพิพม์ Dot ", "");
            Func.PreferentSet("DEFAULT", "TWOWEIGHT", "ค่าเริ่มต้นระบบชั่ง TWOWEIGHT = ค่าเริ่มต้นชั่งสองครั้ง ,ONEWEIGHT = ค่าเริ่มต้นชั่งครั้งเดี่ยว", "");
            Func.PreferentSet("POSSLIP", "TRUE", "เลือกใช้งานระบบพิมพ์ตัวชั่งแบบ POS,TRUE = เปิดการใช้งาน,FALE = ปิดการใช้งาน", "SLIP");
            Func.PreferentSet("BOOTWEIGHT","TRUE","แสดงน้ำหนักเมื่อเริมโปรแกรม = TRUE ,ไม่แสดง = FALSE", "");
            Func.PreferentSet("FMT_DATE", "dd/MM/yyyy", "รูปแบบวันที่", "SLIP");
            Func.PreferentSet("FMT_TIME", "HH:mm:ss", "รูปแบบเวลา", "SLIP");
            
            Func.PreferentSet("DOC_CUSTOM", "FM002-04-21", "", "SLIP");
            Func.PreferentSet("DOC_GOODS", "FM003-04-21", "", "SLIP");
            Func.PreferentSet("DOC_HELP", "FM004-04-21", "", "SLIP");
            Func.PreferentSet("DOC_SLIP1", "FM101-04-21", "", "SLIP");
            Func.PreferentSet("DOC_SLIP2", "FM102-04-21", "", "SLIP");
            Func.PreferentSet("DOC_STD", "FM001-04-21", "", "SLIP");
            Func.PreferentSet("DOC_TRUCK", "FM005-04-21", "", "SLIP");

            Func.PreferentSet("HRP_CUSTOM", "รายงานการชั่งจัดกลุ่มตามลูกค้า", "", "SLIP");
            Func.PreferentSet("HRP_GOODS", "รายงานการชั่งจักกลุ่มตามสินค้า", "", "SLIP");
            Func.PreferentSet("HRP_HELP", "การกำนดตัวแปรใช้งาน %D = แสดงวันที่  %M = แสดงเดือน  %Y = แสดงปี %T = แสดงเวลา", "", "SLIP");
            Func.PreferentSet("HRP_SLIP1", "ใบชั่งครั้งที่ 1", "", "SLIP");
            Func.PreferentSet("HRP_SLIP2", "ใบชั่งครั้งที่ 2", "", "SLIP");
            Func.PreferentSet("HRP_STD", "รายงานการชั่ง", "", "SLIP");
            Func.PreferentSet("HRP_TRUCK", "รายงานการชั่งจัดกลุ่มตามทะเบียนรถ", "", "SLIP");
        }
        /// <summary>
        /// One shared printer object serves every call. Its PrinterName is set again before each
        /// Open.
        /// </summary>
        private static theenginesoft.net.lprint.printdot printdot1 = new theenginesoft.net.lprint.printdot();
        public static void pos_slip(Class.cTransaction tran)
        {
        }
        /// <summary>
        /// สลิป POS Dot แบบตัวแปร
        /// </summary>
        /// <param name="tran"></param>
        public static void posxslip(Class.cTransaction tran)
        {
            // Lines beginning with ";" are treated as template comments and never printed. For
            // every other line the printer is opened, written to and closed again, so a line is
            // dropped without any error if Open returns false.
            string sline;
            using StreamReader sr = new StreamReader("Slip1\\slip.pos");
            while ((sline = sr.ReadLine()) != null)
            {
                //ตัวอักขระ C รันด้วย String ปกติจะใช้ \n ในการ ขึ้นบรรทัด
                string[] retStr = sline.Split('\n');
                if (!sline.StartsWith(";"))
                {
                    // The printer name is read from Program.cnf, so this throws if configuration
                    // has not been loaded yet.
                    printdot1.PrinterName = Program.cnf.PrinterName;
                    if (printdot1.Open("NewLine"))
                    {
                        foreach (String str in retStr)
                        {
                            //change C character to format text
                            string rettxt = str.Replace("\\n","\n");
                            // The replacements run in order: \n first, then \t, then \c, which
                            // becomes a space. For example, the template text A\tB prints as A, a
                            // tab, then B, after any substitution made by getVariable.
                            rettxt = rettxt.Replace("\\t", "\t");
                            rettxt = rettxt.Replace("\\c", " ");
                            printdot1.Print(Func.getVariable(rettxt, tran));
                        }
                        printdot1.Close();
                    }
                }
            }
        }
    }
}
