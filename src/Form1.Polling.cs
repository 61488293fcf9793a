/*
 * Reads a gas detector's holding registers over Modbus and turns them into a Dedektor object for
 * the form to display. PollFunctionFirst runs a short read first. It takes the firmware date and
 * model from registers 45–51 and stores them in FWDate and dedektorModel, then clears isFirst.
 * PollFunction uses those two fields to pick how many registers to read (108, 106, 102 or 8). It
 * decodes the packed bytes, dates, strings and 32-bit coefficients into text fields and passes the
 * result to DoGUIUpdate. Both methods share the mb link, isBusy, isCalibration and isFirst, and
 * both report failures through DoGUIStatus, StopPoll and DoGuiClear.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Threading;
using System.IO.Ports;
using System.Drawing.Printing;
using ZedGraph;
using System.Globalization;

namespace Gas_Monitor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Full poll. It chooses a register count from the stored firmware date and model, reads
        /// from register 0 with function code 3, and decodes every field into a Dedektor. Only an
        /// exact "Read successful" status reaches the decoding. A timeout or cancel message keeps
        /// polling running. Any other status stops polling and clears the GUI.
        /// </summary>
        private void PollFunction()
        {
            pollCount++;
            ushort start, size;
            String statusMsg = "";
            start = 0;
            DateTime maxDate;
            String frmt = "dd.MM.yyyy";

            maxDate = new DateTime();
            // FWDate is the "dd.MM.20yy" text that PollFunctionFirst stores. For example,
            // "05.03.2019" parses to 5 March 2019. If FWDate is empty or unparsable, maxDate falls
            // back to 23.07.2018. A stored year byte below 10 gives a three-digit year such as
            // "05.03.205", which fails the parse and also takes the fallback.
            if (!DateTime.TryParseExact(FWDate, frmt, null, DateTimeStyles.None, out maxDate)) //Parse existing device FW Version
            {
                maxDate = DateTime.ParseExact("23.07.2018", frmt, null, DateTimeStyles.None); //Version of old device FW.
            }
            // These two fixed dates split P/PQ firmware into three register layouts: on or after
            // 27.10.2020, before 12.12.2018, and everything in between.
            DateTime minDate = DateTime.ParseExact("27.10.2020", frmt, null, DateTimeStyles.None); //Version of new device FW.
            DateTime maxDateO = DateTime.ParseExact("12.12.2018", frmt, null, DateTimeStyles.None); //Version of old device FW.

            // Models other than P and PQ always read 108 registers. For P/PQ, a firmware date of
            // 15.03.2019 is not before 12.12.2018 and not on or after 27.10.2020, so it gives 106.
            // The 23.07.2018 fallback gives 102. The chosen size also selects the branch of the
            // switch near the end.
            if (dedektorModel != "P" && dedektorModel != "PQ")
            {
                size = 108;
            }
            else if (Properties.Settings.Default.RegisterQTY != "")
            {
                if (maxDate >= minDate)
                {
                    size = 108;
                }
                else if (maxDate < maxDateO)
                {
                    size = 102;
                }
                else
                {
                    size = 106;
                }
            }
            else
            {
                // An empty RegisterQTY setting reduces the read to 8 registers. The array still
                // holds all 108 that are decoded below; those not read stay 0.
                size = 8;
            }
                
            
            // The buffer always holds 108 entries, so the fixed indices up to 107 below never go
            // out of range, whatever size was read.
            ushort[] outregs = new ushort[108];

            try
            {
                // The port opens only when it is not already open, and isConnected is set only
                // when Open reports success. SendFc3 below is called whether or not Open
                // succeeded.
                if (!mb.IsOpenSerial)
                {
                    if (mb.Open(Properties.Settings.Default.CommPort, Convert.ToInt32(Properties.Settings.Default.BaundRate), 8, Parity.None, StopBits.One, Convert.ToInt32(Properties.Settings.Default.Timeout)))
                    {
                        isConnected = true;
                    }
                }
                // Retries until SendFc3 returns true. The method does not go on until then, and
                // statusMsg holds the last outcome text.
                do { } while (!mb.SendFc3(Convert.ToByte(Properties.Settings.Default.SlaveID), start, size, ref outregs, ref statusMsg));
            }
            catch (Exception ex)
            {
                // If mb.Open throws, statusMsg is still empty, so control later reaches the final
                // else branch and polling stops.
                DoGUIStatus("Error in modbus read: " + ex.Message);
                isBusy = false;
                isFirst = true;
            }

            Dedektor device = new Dedektor();

            // Decoding depends on this exact status text. Any other wording goes to the timeout or
            // failure branches below.
            if (statusMsg == "Read successful")
            {

                UInt16 timeVal = outregs[0];
                // Register 5 packs two bytes: the low byte is a reason code and the high byte is
                // the device state. For example, 0x0312 gives state 3 and reason 0x12.
                byte faultReason = (byte)(outregs[5] & 0xff);
                byte statusVal = (byte)((outregs[5] >> 8) & 0xff);
                string statusReasonVal = "";

                // A zero reason puts "SENSOR OK" in front. The later equality checks against
                // ";FAULT;", ";GAS ALARM;" and ";CALIBRATION;" then never match, so a reason is
                // decoded only when it is non-zero.
                if (faultReason.ToString() == "0")
                {
                    statusReasonVal = "SENSOR OK";
                }
                // Each state adds its label between semicolons and sets the calibration flag and
                // GUI mode. Warm-up calls DoGuiMenuReset instead of DoGuiReset. A state byte above
                // 7 adds nothing.
                switch (statusVal.ToString())
                {
                    case "0":
                        statusReasonVal += ";QUIESCENT;";
                        DoGuiReset();
                        isCalibration = false;
                        break;
                    case "1":
                        statusReasonVal += ";GAS ALARM;";
                        DoGuiReset();
                        isCalibration = false;
                        break;
                    case "2":
                        statusReasonVal += ";WARM UP;";
                        DoGuiMenuReset();
                        isCalibration = false;
                        break;
                    case "3":
                        statusReasonVal += ";FAULT;";
                        DoGuiReset();
                        isCalibration = false;
                        break;
                    case "4":
                        statusReasonVal += ";INHIBIT;";
                        DoGuiReset();
                        isCalibration = false;
                        break;
                    case "5":
                        statusReasonVal += ";FUNCTIONAL TEST;";
                        DoGuiReset();
                        isCalibration = false;
                        break;
                    case "6":
                        statusReasonVal += ";CALIBRATION;";
                        // Only state 6 sets isCalibration to true and calls DoGuiCalStart. Every
                        // other listed state clears the flag.
                        isCalibration = true;
                        DoGuiCalStart();
                        break;
                    case "7":
                        statusReasonVal += ";SETUP;";
                        DoGuiReset();
                        isCalibration = false;
                        break;
                    default:
                        break;
                }
                if (statusReasonVal == ";FAULT;")
                {
                    //Fault sebebi tablodaki code ile eşleştiriliyor 
                    int x;
                    string hexOutput;
                    x = faultReason;
                    // The reason byte is formatted as two uppercase hex digits to match the
                    // table's "0x.." codes. For example, 26 becomes "1A" and the filter becomes
                    // code = '0x1A'.
                    hexOutput = String.Format("{0:X2}", x);

                    DataRow[] dr = dtFault.Select("code = '0x" + hexOutput + "'");

                    if (dr.Length != 0)
                    {
                        // The English UI uses the description column and any other language uses
                        // the name column. Only the first matching row is used.
                        if (dilSecimi == "en")
                        {
                            statusReasonVal = dr[0]["description"].ToString() + statusReasonVal;
                        }
                        else
                        {
                            statusReasonVal = dr[0]["name"].ToString() + statusReasonVal;
                        }

                    }
                    else
                    {
                        // When no row matches, the raw decimal reason goes in front, for example
                        // "26;FAULT;".
                        statusReasonVal = faultReason + statusReasonVal;
                    }
                }
                else if (statusReasonVal == ";GAS ALARM;")
                { 
                    // Alarm reasons 1 to 3 become "ALARM 1" to "ALARM 3". Other values leave the
                    // text as ";GAS ALARM;".
                    switch (faultReason.ToString())
                    {
                        case "1":
                            statusReasonVal = "ALARM 1" + statusReasonVal;
                            break;
                        case "2":
                            statusReasonVal = "ALARM 2" + statusReasonVal;
                            break;
                        case "3":
                            statusReasonVal = "ALARM 3" + statusReasonVal;
                            break;
                    }
                }
                else if (statusReasonVal == ";CALIBRATION;")
                {
                    switch (faultReason.ToString())
                    {
                        case "1":
                            statusReasonVal = "SET ZERO" + statusReasonVal;
                            break;
                        case "2":
                            statusReasonVal = "SPAN TIME" + statusReasonVal;
                            // Reaching the span-time step clears isCalibration even though the
                            // state byte still reports calibration.
                            isCalibration = false;
                            break;
                        case "3":
                            statusReasonVal = "SET SPAN" + statusReasonVal;
                            break;
                        case "4":
                            statusReasonVal = "SET SPAN ERROR" + statusReasonVal;
                            isCalibration = false;
                            // MessageBox.Show is modal, so the poll stays on this line until the
                            // user closes the box ("Calibration failed").
                            MessageBox.Show("Kalibrasyon işlemi başarısız oldu.", "SET SPAN ERROR");
                            break;
                    }
                }

                device.DeviceStatus = statusReasonVal;

                // The concentration is register 6 read as signed and divided by the scale in
                // register 41. For example, 0xFFF6 (−10) divided by 10 gives "-1". When the scale
                // is 0, GasConctValue is not set at all.
                if (outregs[41] != 0)
                {
                    device.GasConctValue = ((decimal)((Int16)outregs[6])) / ((decimal)outregs[41]) + ""; //Gaz Konsantırasyon Değerini Bölüyor
                }
                // Registers 7 and 11 are cast to Int16 so that values above 0x7FFF show as
                // negative numbers.
                device.GasConctPercent = (Int16)outregs[7] + "";
                device.LTwaValue = outregs[8] + "";
                device.STwaValue = outregs[9] + "";
                device.ReadAdcValue = outregs[10] + "";
                device.SensorTemp = (Int16)outregs[11] + "";
                // Fixed-point fields: register 12 is in tenths (240 → 24) and register 13 is in
                // hundredths (1200 → 12).
                device.InVolValue = ((float)outregs[12]/10)+ "";
                device.CurrentOutput = ((float)outregs[13]/100)+"";
                device.CurLineResistor = outregs[14]+ "";
                string dateVal;
                // The device clock is spread over registers 15 to 18. For example, reg15 = 0x1803,
                // reg16 low = 7, reg17 = 0x0905 and reg18 low = 8 give "07.03.2024 9:05:08". Day,
                // month, minute and second are padded to two digits, but the hour is not.
                byte dateTimeMonth = (byte)(outregs[15] & 0xff);
                byte dateTimeYear = (byte)((outregs[15] >> 8) & 0xff);
                if (dateTimeMonth < 10)
                {
                    dateVal = "0"+dateTimeMonth +".20" + dateTimeYear+ "";
                }
                else
                {
                    dateVal = dateTimeMonth+".20" + dateTimeYear + "";
                }

                byte dateTimeDay = (byte)(outregs[16] & 0xff);
                if (dateTimeDay < 10)
                {
                    dateVal = "0"+dateTimeDay + "." + dateVal;
                }
                else
                {
                    dateVal = dateTimeDay + "." + dateVal;
                }

                byte dateTimeMinute = (byte)(outregs[17] & 0xff);
                byte dateTimeHour = (byte)((outregs[17] >> 8) & 0xff);
                if (dateTimeMinute < 10)
                {
                    dateVal = dateVal + " " + dateTimeHour + ":0" + dateTimeMinute;
                }
                else
                {
                    dateVal = dateVal + " " + dateTimeHour +":" + dateTimeMinute;
                }

                byte dateTimeSecond = (byte)(outregs[18] & 0xff);
                if (dateTimeSecond < 10)
                {
                    dateVal = dateVal + ":0" + dateTimeSecond;
                }
                else
                {
                    dateVal = dateVal + ":" + dateTimeSecond;
                }

                device.DateTime = dateVal; //Datetime Device RTC
                device.SelfTestRegister = outregs[19] + "";
                device.FaultStatus = outregs[25] + "";
                // These use integer division by 2, so an odd value rounds down. For example, 61
                // gives "30".
                device.CalibrationTime = (outregs[22] / 2) + ""; //Calib Span Time
                device.SensorVolValue = ((float)outregs[23]/1000) + "";
                device.LampVolValue = ((float)outregs[24]/1000) + "";
                device.SpanSetTime = (outregs[21] / 2) + ""; //Span Set Time

                //Sensor Type Table Algoritması
                DataRow[] drTypeRow = dtSensorType.Select("Code = '" + TabanDonusum(outregs[32], 16) + "'");
                // Register 32 goes through TabanDonusum and is matched as text against the Code
                // column. With no match, a language-dependent "no sensor" label is shown.
                if (drTypeRow.Length != 0)
                {
                    if (dilSecimi == "en")
                    {
                        device.SensorType = drTypeRow[0]["SensorTypeEng"].ToString();
                    }
                    else
                    {
                        device.SensorType = drTypeRow[0]["SensorType"].ToString();
                    }

                }
                else
                {
                    if (dilSecimi == "en")
                    {
                        device.SensorType = "No Sensor";
                    }
                    else
                    {
                        device.SensorType = "Sensör Yok";
                    }

                }

                // Registers 29 to 31 each pack two analog-output levels in tenths, so a byte of 35
                // shows as "3.5". In register 31 the high byte is the over-range level and the low
                // byte is the zero level.
                byte defConfigMA_LEVEL1_FLATL = (byte)(outregs[29] & 0xff);
                byte defConfigMA_LEVEL1 = (byte)((outregs[29] >> 8) & 0xff);
                byte defConfigMA_LEVEL2_IN = (byte)(outregs[30] & 0xff);
                byte defConfigMA_LEVEL2_CAL = (byte)((outregs[30] >> 8) & 0xff);
                byte defConfigMA_LEVEL3_HIGH = (byte)((outregs[31] >> 8) & 0xff);
                byte defConfigMA_LEVEL3_LOW = (byte)(outregs[31] & 0xff);

                device.AnalogOutLevel1FaultState = ((float)defConfigMA_LEVEL1/10) + ""; //Fault durum çıkışı
                device.AnalogOutLevel1WarmUp = ((float)defConfigMA_LEVEL1_FLATL/10) + ""; //Sensör ısındırma mod çıkışı
                device.AnalogOutLevel2Calibration = ((float)defConfigMA_LEVEL2_CAL/10) + ""; //Sensör kalibrasyon modu çıkış
                device.AnalogOutLevel2Inhibit = ((float)defConfigMA_LEVEL2_IN/10) + ""; //Sensör uyumu durum çıkışı
                device.AnalogOutLevel3OverRange = ((float)defConfigMA_LEVEL3_HIGH/10) + ""; //Sensör hatası aşım çıkışı
                device.AnalogOutLevel3Zero = ((float)defConfigMA_LEVEL3_LOW/10) + ""; //Sensör hatasız durum mod çıkışı

                device.ScalingFactor = outregs[41] + ""; // Sensör skala Faktörü
                // The scale text is parsed back to an int for the float divisions below. With a
                // register value of 0, those divisions produce infinity or NaN text rather than
                // throwing.
                int scaleVal = Int32.Parse(device.ScalingFactor);
                device.GasType = outregs[33] + ""; //Gaz tipi
                device.MeasrUnit = outregs[34] + ""; //Okuma birimi
                device.MaxMeasrVolume = ((float)outregs[36]/10) + ""; //Sensor Max Voltage

                device.RelativeSens = outregs[37] + ""; //Gain Level //Seviye

                // Span temperature is signed and in tenths, so 0xFF9C (−100) shows as "-10".
                device.SpanTemp =((float)(Int16)outregs[82]/10) + ""; //Span Temp

                byte alarm1RlyFlags = (byte)(outregs[26] & 0xff);
                byte alarm1RlyOffDelay = (byte)((outregs[26] >> 8) & 0xff);
                // On a little-endian machine, GetBytes lays the flag byte out so that BitArray
                // index 0 is its least significant bit. Bit 0 is auto-reset, bit 1 selects the
                // energised relay mode, and bit 2 selects the falling direction. The high byte of
                // each register is the off delay.
                System.Collections.BitArray alarmRlyVer1 = new System.Collections.BitArray(BitConverter.GetBytes((Int16)alarm1RlyFlags));
                device.Alarm1OffDelay = alarm1RlyOffDelay + ""; //Alarm off delay
                if (alarmRlyVer1.Get(0))
                {
                    device.Alarm1AutoReset = GetTranslatedString("acik", dilSecimi); //Alarm otomatik reset
                }
                else
                {
                    device.Alarm1AutoReset = GetTranslatedString("kapali", dilSecimi); // Alarm otomatik reset kapalı
                }
                if (alarmRlyVer1.Get(1))
                {
                    device.Alarm1Relay = GetTranslatedString("enerjili", dilSecimi); // Alarm enerjili
                }
                else
                {
                    device.Alarm1Relay = GetTranslatedString("enerjisiz", dilSecimi); // Alarm enerjisiz
                }
                if (alarmRlyVer1.Get(2))
                {
                    device.Alarm1Direction = GetTranslatedString("inen", dilSecimi); // Alarm okuma yönü inenler	
                }
                else
                {
                    device.Alarm1Direction = GetTranslatedString("cikan", dilSecimi); // Alarm  okuma yönü cıkanlar
                }

                // Register 27 uses the same layout for relay 2.
                byte alarm2RlyFlags = (byte)(outregs[27] & 0xff);
                byte alarm2RlyOffDelay = (byte)((outregs[27] >> 8) & 0xff);
                System.Collections.BitArray alarmRlyVer2 = new System.Collections.BitArray(BitConverter.GetBytes((Int16)alarm2RlyFlags));
                device.Alarm2OffDelay = alarm2RlyOffDelay + "";
                if (alarmRlyVer2.Get(0))
                {
                    device.Alarm2AutoReset = GetTranslatedString("acik", dilSecimi); // Alarm2 otomatik reset descr
                }
                else
                {
                    device.Alarm2AutoReset = GetTranslatedString("kapali", dilSecimi);
                }
                if (alarmRlyVer2.Get(1))
                {
                    device.Alarm2Relay = GetTranslatedString("enerjili", dilSecimi);//Alarm2 enerjili
                }
                else
                {
                    device.Alarm2Relay = GetTranslatedString("enerjisiz", dilSecimi); // Alarm2 enerjisiz
                }
                if (alarmRlyVer2.Get(2))
                {
                    device.Alarm2Direction = GetTranslatedString("inen", dilSecimi); // Alarm2 okuma yönü inenler	
                }
                else
                {
                    device.Alarm2Direction = GetTranslatedString("cikan", dilSecimi); // Alarm2  okuma yönü cıkanlar
                }

                // Register 28 uses the same layout for relay 3.
                byte alarm3RlyFlags = (byte)(outregs[28] & 0xff);
                byte alarm3RlyOffDelay = (byte)((outregs[28] >> 8) & 0xff);
                System.Collections.BitArray alarmRlyVer3 = new System.Collections.BitArray(BitConverter.GetBytes((Int16)alarm3RlyFlags));
                device.Alarm3OffDelay = alarm3RlyOffDelay + ""; 
                if (alarmRlyVer3.Get(0))
                {
                    device.Alarm3AutoReset = GetTranslatedString("acik", dilSecimi); // Alarm3 otomatik reset descr
                }
                else
                {
                    device.Alarm3AutoReset = GetTranslatedString("kapali", dilSecimi); // Alarm3 otomatik reset kapalı
                }
                if (alarmRlyVer3.Get(1))
                {
                    device.Alarm3Relay = GetTranslatedString("enerjili", dilSecimi); // Alarm3 enerjili
                }
                else
                {
                    device.Alarm3Relay = GetTranslatedString("enerjisiz", dilSecimi); // Alarm3 enerjisiz
                }
                if (alarmRlyVer3.Get(2))
                {
                    device.Alarm3Direction = GetTranslatedString("inen", dilSecimi); // Alarm okuma yönü inenler	
                }
                else
                {
                    device.Alarm3Direction = GetTranslatedString("cikan", dilSecimi); // Alarm  okuma yönü cıkanlar
                }

                device.IrPeakRdDelay = outregs[42] + "";  //IR Okuma Gecikme Zamanı
                device.IrDeepRdDelay = outregs[43] + "";  //IR Okuma Uzunluk Zamanı
                device.IrLampPeriod = outregs[44] + "";  //IR okuma periyodu
                     
                string fwVal;
                //FW Version
                byte fwDataYil = (byte)(outregs[45] & 0xff);
                byte fwDataHaftaDef = (byte)((outregs[45] >> 8) & 0xff);
                // Each byte always gets a "0" in front. PadRight(2) only matters for an empty
                // string, so it never trims. For example, reg45 high 12, low 3 and reg46 high 7
                // give "012.03.07".
                fwVal = ("0" + fwDataHaftaDef).PadRight(2) + "." + ("0" + fwDataYil).PadRight(2);
                byte fwDataHaftaVal = (byte)((outregs[46] >> 8) & 0xff);
                fwVal += "." + ("0" + fwDataHaftaVal).PadRight(2);
                device.FwVersion = fwVal;

                //FW Date and Time
                string fwDateVal;
                byte fwDateTimeMonth = (byte)(outregs[47] & 0xff);
                byte fwDateTimeYear = (byte)((outregs[47] >> 8) & 0xff);
                if (fwDateTimeMonth < 10)
                {
                    fwDateVal = "0" + fwDateTimeMonth + ".20" + fwDateTimeYear;
                }
                else
                {
                    fwDateVal = fwDateTimeMonth + ".20" + fwDateTimeYear;
                }

                // Unlike the device clock, the firmware day comes from the high byte of register
                // 48. For example, day 5, month 11 and year 20 give "05.11.2020".
                byte fwDateTimeDay = (byte)((outregs[48] >> 8) & 0xff);
                if (fwDateTimeDay < 10)
                {
                    fwDateVal = "0" + fwDateTimeDay + "." + fwDateVal;
                }
                else
                {
                    fwDateVal = fwDateTimeDay + "." + fwDateVal;
                }
                device.FwDateTime = fwDateVal;

                byte lang = (byte)(outregs[49] & 0xff);
                device.DisplayLanguage = lang + ""; //hangi dil secili
                

                // The model code in register 51 is converted the same way as the sensor type and
                // matched against CodeRead. With no match, DeviceModel is empty.
                DataRow[] drModelRow = dtModel.Select("CodeRead = '" + TabanDonusum(outregs[51], 16) + "'");
                if (drModelRow.Length != 0)
                {
                    device.DeviceModel = drModelRow[0]["Model"].ToString();
                }
                else
                {
                    device.DeviceModel = "";
                }

                //Base device serial number
                byte serialDataHigh = (byte)((outregs[56] >> 8) & 0xff);
                byte serialDataLow = (byte)(outregs[56] & 0xff);
                byte serialDataHigh2 = (byte)((outregs[57] >> 8) & 0xff);
                byte serialDataLow2 = (byte)(outregs[57] & 0xff);
                byte serialDataHigh3 = (byte)((outregs[58] >> 8) & 0xff);
                byte serialDataLow3 = (byte)(outregs[58] & 0xff);
                byte serialDataHigh4 = (byte)((outregs[59] >> 8) & 0xff);
                byte serialDataLow4 = (byte)(outregs[59] & 0xff);
                String[] seriNo = new string[8];
                // Each register holds two characters, high byte first. Every byte is cast directly
                // to a char, so a zero byte becomes '\0', which Trim does not remove.
                seriNo[0] = ((char)serialDataHigh).ToString();
                seriNo[1] = ((char)serialDataLow).ToString();
                seriNo[2] = ((char)serialDataHigh2).ToString();
                seriNo[3] = ((char)serialDataLow2).ToString();
                seriNo[4] = ((char)serialDataHigh3).ToString();
                seriNo[5] = ((char)serialDataLow3).ToString();
                seriNo[6] = ((char)serialDataHigh4).ToString();
                seriNo[7] = ((char)serialDataLow4).ToString();
                // The manufacturer id (52–55) and sensor serial (60–63) below follow the same
                // eight-character layout.
                device.BaseSeriNo = String.Concat(seriNo).Trim();

                //manufractur id
                byte idDataHigh = (byte)((outregs[52] >> 8) & 0xff);
                byte idDataLow = (byte)(outregs[52] & 0xff);
                byte idDataHigh2 = (byte)((outregs[53] >> 8) & 0xff);
                byte idDataLow2 = (byte)(outregs[53] & 0xff);
                byte idDataHigh3 = (byte)((outregs[54] >> 8) & 0xff);
                byte idDataLow3 = (byte)(outregs[54] & 0xff);
                byte idDataHigh4 = (byte)((outregs[55] >> 8) & 0xff);
                byte idDataLow4 = (byte)(outregs[55] & 0xff);
                String[] idNo = new string[8];
                idNo[0] = ((char)idDataHigh).ToString();
                idNo[1] = ((char)idDataLow).ToString();
                idNo[2] = ((char)idDataHigh2).ToString();
                idNo[3] = ((char)idDataLow2).ToString();
                idNo[4] = ((char)idDataHigh3).ToString();
                idNo[5] = ((char)idDataLow3).ToString();
                idNo[6] = ((char)idDataHigh4).ToString();
                idNo[7] = ((char)idDataLow4).ToString();
                device.ManId = String.Concat(idNo).Trim();


                //Sensor Serial Number
                byte snDataHigh = (byte)((outregs[60] >> 8) & 0xff);
                byte snDataLow = (byte)(outregs[60] & 0xff);
                byte snDataHigh2 = (byte)((outregs[61] >> 8) & 0xff);
                byte snDataLow2 = (byte)(outregs[61] & 0xff);
                byte snDataHigh3 = (byte)((outregs[62] >> 8) & 0xff);
                byte snDataLow3 = (byte)(outregs[62] & 0xff);
                byte snDataHigh4 = (byte)((outregs[63] >> 8) & 0xff);
                byte snDataLow4 = (byte)(outregs[63] & 0xff);
                String[] sensorNo = new string[8];
                sensorNo[0] = ((char)snDataHigh).ToString();
                sensorNo[1] = ((char)snDataLow).ToString();
                sensorNo[2] = ((char)snDataHigh2).ToString();
                sensorNo[3] = ((char)snDataLow2).ToString();
                sensorNo[4] = ((char)snDataHigh3).ToString();
                sensorNo[5] = ((char)snDataLow3).ToString();
                sensorNo[6] = ((char)snDataHigh4).ToString();
                sensorNo[7] = ((char)snDataLow4).ToString();
                device.SerialNumber = String.Concat(sensorNo).Trim();

                String locStrngVal = "";

                // Registers 64 to 79 give a 32-character location text. Registers 77 to 79 are
                // also decoded below as fault bits, test date and test cycle.
                for (int i = 64; i <= 79; i++)
                {
                    byte locDataHigh = (byte)((outregs[i] >> 8) & 0xff);
                    byte locDataLow= (byte)(outregs[i] & 0xff);
                    locStrngVal = locStrngVal + ((char)locDataHigh).ToString() + ((char)locDataLow).ToString();
                }

                device.LocStrng = locStrngVal.Trim();
               
                //XtrmFaultRegister
                byte xtrmFaultData = (byte)(outregs[77] & 0xff);
                // Only the low byte of register 77 is used. Bits 0 to 5 each become a "True" or
                // "False" text, and bit 0 is the bump-test flag, not the zero flag.
                System.Collections.BitArray xtrmConfigFault = new System.Collections.BitArray(BitConverter.GetBytes((Int16)xtrmFaultData));
                device.XtrmConfigZero = xtrmConfigFault[1].ToString();
                device.XtrmConfigBumpTest = xtrmConfigFault[0].ToString();
                device.RS485_FLT_INHIBIT1 = xtrmConfigFault[2].ToString(); //RS485_FLT_INHIBIT
                device.RELAY_CARD_FLT_INHIBIT1 = xtrmConfigFault[3].ToString(); //RELAY_CARD_FLT_INHIBIT
                device.CALIBRASYON_DUE1 = xtrmConfigFault[4].ToString();
                device.BATERY_FAULT1 = xtrmConfigFault[5].ToString();

                //Calib Day and Time
                string calibDateVal;
                // The test date has only month and year, for example month 6 and year 24 give
                // "06.2024".
                byte calibDateTimeMonth = (byte)(outregs[78] & 0xff);
                byte calibDateTimeYear = (byte)((outregs[78] >> 8) & 0xff);

                if (calibDateTimeMonth < 10)
                {
                    calibDateVal = "0" + calibDateTimeMonth + ".20" + calibDateTimeYear;
                }
                else
                {
                    calibDateVal = calibDateTimeMonth + ".20" + calibDateTimeYear;
                }

                device.TestDate = calibDateVal;
                device.TestDateCycle = outregs[79] + ""; //Calib Test Cycle
                device.ZeroVal = outregs[80] + "";
                device.SpanVal = outregs[81] + "";

                //Calib Date and Time
                string calbDateVal;
                byte calbDateTimeMonth = (byte)(outregs[84] & 0xff);
                byte calbDateTimeYear = (byte)((outregs[84] >> 8) & 0xff);

                // Unlike the other dates, the calibration year is padded to two digits, so year 3
                // gives ".2003". With day 9 from the high byte of register 85 and month 4, the
                // result is "09.04.2003".
                if (calbDateTimeYear < 10)
                {
                    calbDateVal = ".200" + calbDateTimeYear;
                }
                else
                {
                    calbDateVal = ".20" + calbDateTimeYear;
                }

                if (calbDateTimeMonth < 10)
                {
                    calbDateVal = "0" + calbDateTimeMonth + calbDateVal;
                }
                else
                {
                    calbDateVal = calbDateTimeMonth + calbDateVal;
                }

                byte calbDateTimeSecond = (byte)(outregs[85] & 0xff);
                byte calbDateTimeDay = (byte)((outregs[85] >> 8) & 0xff);

                if (calbDateTimeDay < 10)
                {
                    calbDateVal = "0" + calbDateTimeDay +"."+ calbDateVal;
                }
                else
                {
                    calbDateVal = calbDateTimeDay +"." + calbDateVal;
                }

                device.CalbDateTime = calbDateVal;

                device.CalbDuration = outregs[86] + "";
                // This scaled value is kept only for 108-register reads. The 106 case and the
                // default case overwrite it with a fixed division by 10.
                device.CalbConcVal = ((float)outregs[83] / scaleVal)+ ""; // kalibrasyon gaz miktarı
                device.SecondSpanVal = outregs[87]+"";
                device.IrThermistorRes = outregs[88]+"";
                device.IrThermistorBeta = outregs[89]+"";

                UInt16[] readCoA = new UInt16[2];
                UInt16[] readCoA_L = new UInt16[2] ;
                UInt16[] readCoA_H = new UInt16[2];
                UInt16[] readCoB_N = new UInt16[2];
                UInt16[] readCoB_E = new UInt16[2];
                UInt16[] readCoD_R = new UInt16[2];

                // Each coefficient spans two registers, with the first holding the high word. The
                // pair is stored in reverse because the converters put element 0 into the low 16
                // bits.
                readCoA[1] = outregs[90];
                readCoA[0] = outregs[91];
                readCoA_L[1] = outregs[92];
                readCoA_L[0] = outregs[93];
                readCoA_H[1] = outregs[94];
                readCoA_H[0] = outregs[95];
                readCoB_N[1] = outregs[96];
                readCoB_N[0] = outregs[97];
                readCoB_E[1] = outregs[98];
                readCoB_E[0] = outregs[99];
                readCoD_R[1] = outregs[100];
                readCoD_R[0] = outregs[101];

                // The first four coefficients are decoded as unsigned and the two beta
                // coefficients as signed 32-bit values. All six are divided by 1,000,000.
                device.IrCOA = (ConvertLittleEndianP(readCoA));
                device.IrCON = (ConvertLittleEndianP(readCoA_L));
                device.IrCOALPos = (ConvertLittleEndianP(readCoA_H));
                device.IrCOALNeg = (ConvertLittleEndianP(readCoB_N));
                device.IrCOBetPos = (ConvertLittleEndianN(readCoB_E));
                device.IrCOBetNeg = (ConvertLittleEndianN(readCoD_R));

                string manDateVal;
                string ozelDateVal;
                string manDateVal2;
                // The layout branch depends on the size chosen at the top. 102- and 8-register
                // reads both fall to default, so registers 102 to 107 are decoded only for 108 and
                // 106.
                switch (size.ToString())
                {
                    case "108":

                        // Newer firmware scales alarm levels and range by register 41. For
                        // example, 250 with a scale of 10 gives "25".
                        device.Alarm3Level = ((float)outregs[40] / scaleVal) + "";
                        device.Alarm2Level = ((float)outregs[39] / scaleVal) + "";
                        device.Alarm1Level = ((float)outregs[38] / scaleVal) + "";
                        device.MaxMeasrRange = ((float)outregs[35] / scaleVal) + "";
                        // Hysteresis values come from register 104 (high byte for alarm 1, low
                        // byte for alarm 2) and from the high byte of register 105 for alarm 3.
                        byte a1Histerisiz = (byte)((outregs[104] >> 8) & 0xff);
                        byte a2Histerisiz = (byte)(outregs[104] & 0xff);
                        byte a3Histerisiz = (byte)((outregs[105] >> 8) & 0xff);
                        device.A1Histerisiz = a1Histerisiz.ToString();
                        device.A2Histerisiz = a2Histerisiz.ToString();
                        device.A3Histerisiz = a3Histerisiz.ToString();
                        // The PID register is shown one higher than stored, so a stored 0 shows as
                        // "1".
                        device.PID_register1 = (outregs[106] + 1) + "";
                        device.SensorGerilimi = ((float)outregs[107]/10) + "";
                        manDateVal = "";
                        byte manDateTimeMonth = (byte)(outregs[102] & 0xff);
                        byte manDateTimeYear = (byte)((outregs[102] >> 8) & 0xff);
                        if (manDateTimeMonth < 10)
                        {
                            // Manufacture dates are shown as year/month. For example, year byte 23
                            // and month 6 give "2023/06".
                            manDateVal = (manDateTimeYear + 2000) + "/0" + manDateTimeMonth + "";
                        }
                        else
                        {
                            manDateVal = (manDateTimeYear + 2000) + "/" + manDateTimeMonth + "";
                        }
                        device.SensorManDate = manDateVal;
                        ozelDateVal = "";
                        manDateTimeMonth = (byte)(outregs[103] & 0xff);
                        manDateTimeYear = (byte)((outregs[103] >> 8) & 0xff);
                        if (manDateTimeMonth < 10)
                        {
                            ozelDateVal = (manDateTimeYear + 2000) + "/0" + manDateTimeMonth + "";
                        }
                        else
                        {
                            ozelDateVal = (manDateTimeYear + 2000) + "/" + manDateTimeMonth + "";
                        }
                        device.XtrmManDate = ozelDateVal;
                        break;
                    case "106":
                    // The 106 layout uses a fixed division by 10 for calibration gas, alarm levels
                    // and range instead of the scale register, and it has no PID or register 107
                    // field.
                    device.CalbConcVal = ((float)outregs[83]/10) + "";
                    device.Alarm3Level = ((float)outregs[40]/10) + "";
                    device.Alarm2Level = ((float)outregs[39]/10) + "";
                    device.Alarm1Level = ((float)outregs[38]/10) + "";
                    device.MaxMeasrRange = ((float)outregs[35] / 10) + "";
                    byte a1Histrsiz = (byte)((outregs[104] >> 8) & 0xff);
                    byte a2Histrsiz = (byte)(outregs[104] & 0xff);
                    byte a3Histrsiz = (byte)((outregs[105] >> 8) & 0xff);
                    device.A1Histerisiz = a1Histrsiz.ToString();
                    device.A2Histerisiz = a2Histrsiz.ToString();
                    device.A3Histerisiz = a3Histrsiz.ToString();
                    manDateVal2 = "";
                    byte manDateTimeMonth2 = (byte)(outregs[102] & 0xff);
                    byte manDateTimeYear2 = (byte)((outregs[102] >> 8) & 0xff);
                    if (manDateTimeMonth2 < 10)
                    {
                        manDateVal2 = (manDateTimeYear2 + 2000) + "/0" + manDateTimeMonth2 + "";
                    }
                    else
                    {
                        manDateVal2 = (manDateTimeYear2 + 2000) + "/" + manDateTimeMonth2 + "";
                    }
                    device.SensorManDate = manDateVal2;
                    ozelDateVal = "";
                    manDateTimeMonth2 = (byte)(outregs[103] & 0xff);
                    manDateTimeYear2 = (byte)((outregs[103] >> 8) & 0xff);
                    if (manDateTimeMonth2 < 10)
                    {
                        ozelDateVal = (manDateTimeYear2 + 2000) + "/0" + manDateTimeMonth2 + "";
                    }
                    else
                    {
                        ozelDateVal = (manDateTimeYear2 + 2000) + "/" + manDateTimeMonth2 + "";
                    }
                    device.XtrmManDate = ozelDateVal;
                    break;
                default:
                    // The 102 and 8 layouts set only these five fields. Hysteresis and manufacture
                    // dates stay unset.
                    device.CalbConcVal = ((float)outregs[83] / 10) + "";
                    device.Alarm3Level = ((float)outregs[40] / 10) + "";
                    device.Alarm2Level = ((float)outregs[39] / 10) + "";
                    device.Alarm1Level = ((float)outregs[38] / 10) + "";
                    device.MaxMeasrRange = ((float)outregs[35] / 10) + "";
                    break;
            }
                // isBusy is cleared before the form update, then the method returns so that the
                // failure branches below are skipped.
                isBusy = false;
                DoGUIUpdate(device);
                return;
            }
            
            else if(statusMsg == "The operation has timed out." ||
                    statusMsg== "İşlem zaman aşımına uğradı." ||
                    statusMsg== "Bir iş parçacığı çıkışı veya bir uygulama isteği nedeniyle G/Ç işlemi iptal edildi.\r\n")
            {
                // Timeout or cancel texts (English and Turkish) leave polling running. isFirst is
                // set back to true, the value PollFunctionFirst clears on success.
                isCalibration = false;
                
                DoGUIStatus(statusMsg);
                isBusy = false;
                isFirst = true;
            }
            else
            {
                // Any other status, including the empty text left by an exception, stops polling
                // and clears the display.
                StopPoll();
                isBusy = false;
                isFirst = true;
                DoGUIStatus(statusMsg);
                DoGuiClear();
            }
        }
        /// <summary>
        /// First poll. It reads only what PollFunction needs to choose its layout: the firmware
        /// date and the model code. It stores them in FWDate and dedektorModel and clears isFirst.
        /// It does not pass a device to the GUI. The Dedektor built here serves only to hold the
        /// decoded values.
        /// </summary>
        private void PollFunctionFirst()
        {
            pollCount++;
            ushort start, size;
            String statusMsg = "";
            start = 0;

            // 96 registers cover the highest index read here, which is 51. An 8-register read
            // leaves the rest of the array 0.
            if (Properties.Settings.Default.RegisterQTY != "")
            {
                size = 96;
            }
            else
            {
                size = 8;
            }
                
            // With an 8-register read, registers 45 to 51 stay 0. FWDate then becomes "00.00.200",
            // which PollFunction cannot parse, so it uses its fallback date.
            ushort[] outregs = new ushort[96];
          
            try
            {
                // Unlike PollFunction, the port is not opened here, so it must already be open for
                // SendFc3 to reach the device.
                do { } while (!mb.SendFc3(Convert.ToByte(Properties.Settings.Default.SlaveID), start, size, ref outregs, ref statusMsg));
            }
            catch (Exception ex)
            {
                DoGUIStatus("Error in modbus read: " + ex.Message);
                isBusy = false;
            }

            Dedektor device = new Dedektor();

            if (statusMsg == "Read successful")
            {
                string fwVal;
                //FW Version
                byte fwDataYil = (byte)(outregs[45] & 0xff);
                byte fwDataHaftaDef = (byte)((outregs[45] >> 8) & 0xff);
                // This is the same firmware version and date decoding as in PollFunction, so the
                // FWDate stored below has the same "dd.MM.20yy" shape.
                fwVal = ("0" + fwDataHaftaDef).PadRight(2) + "." + ("0" + fwDataYil).PadRight(2);
                byte fwDataHaftaVal = (byte)((outregs[46] >> 8) & 0xff);
                fwVal += "." + ("0" + fwDataHaftaVal).PadRight(2);
                device.FwVersion = fwVal;

                //FW Date and Time
                string fwDateVal;
                byte fwDateTimeMonth = (byte)(outregs[47] & 0xff);
                byte fwDateTimeYear = (byte)((outregs[47] >> 8) & 0xff);
                if (fwDateTimeMonth < 10)
                {
                    fwDateVal = "0" + fwDateTimeMonth + ".20" + fwDateTimeYear;
                }
                else
                {
                    fwDateVal = fwDateTimeMonth + ".20" + fwDateTimeYear;
                }

                byte fwDateTimeDay = (byte)((outregs[48] >> 8) & 0xff);
                if (fwDateTimeDay < 10)
                {
                    fwDateVal = "0" + fwDateTimeDay + "." + fwDateVal;
                }
                else
                {
                    fwDateVal = fwDateTimeDay + "." + fwDateVal;
                }
                device.FwDateTime = fwDateVal;

                DataRow[] drModelRow = dtModel.Select("CodeRead = '" + TabanDonusum(outregs[51], 16) + "'");
                if (drModelRow.Length != 0)
                {
                    device.DeviceModel = drModelRow[0]["Model"].ToString();
                }
                else
                {
                    device.DeviceModel = "";
                }
                // These two fields drive the size choice in PollFunction. isFirst is cleared only
                // on a successful read.
                FWDate = fwDateVal;
                dedektorModel = device.DeviceModel;
                isFirst = false;
                isBusy = false;
                return;
            }
            else if (statusMsg == "The operation has timed out." ||
                   statusMsg == "İşlem zaman aşımına uğradı." ||
                   statusMsg == "Bir iş parçacığı çıkışı veya bir uygulama isteği nedeniyle G/Ç işlemi iptal edildi.\r\n" )
            {
                // A timeout or cancel leaves isFirst unchanged and polling running, so the short
                // read can happen again.
                isCalibration = false;

                DoGUIStatus(statusMsg);
                isBusy = false;
                return;
            }
            else
            {
                // Any other status, including an empty one after an exception, stops polling and
                // clears the display.
                StopPoll();
                isBusy = false;
                DoGUIStatus(statusMsg);
                DoGuiClear();
            }
        }
          

        /// <summary>
        /// Writes sayi in base taban and returns those digits read as a decimal number. For
        /// example, 291 (0x123) with base 16 gives 3 + 2·10 + 1·100 = 123. Zero or negative input
        /// returns 0. A ushort has at most four hex digits, so carpan stays at or below 10,000.
        /// </summary>
        private int TabanDonusum(int sayi, int taban)
        {
            int enson;
            int tekkalan;
            int carpan;
            tekkalan = 0; 
            carpan = 1; enson =0;
            // Each pass takes the lowest base-taban digit, places it at the next decimal position
            // and drops it from sayi.
            while (sayi >= 1)
                {
                    tekkalan = sayi % taban;
                    sayi = sayi / taban;
                    enson = enson + tekkalan * carpan;
                    carpan = carpan * 10;
                }
            return (enson);
        }

        /// <summary>
        /// Combines the words as unsigned: element 0 fills bits 0–15 and element 1 fills bits
        /// 16–31, and the result is scaled by 1e-6. For example, {0x86A0, 0x0001} gives 100000,
        /// which becomes "0.1".
        /// </summary>
        private string ConvertLittleEndianP(UInt16[] array)
        {
            int pos = 0;
            uint result = 0;
            foreach (UInt16 element in array)
            {
                result |= ((uint)element << pos); pos += 16;
            }

            // The uint is turned into a float before dividing, so very large values keep only
            // about seven significant digits.
            return ((float)result / 1000000F).ToString();

        }

        /// <summary>
        /// Same word order as ConvertLittleEndianP, but the 32 bits are read as a signed Int32
        /// before scaling. For example, {0x7960, 0xFFFE} is 0xFFFE7960 = −100000, which becomes
        /// "-0.1".
        /// </summary>
        private string ConvertLittleEndianN(UInt16[] array)
        {
            int pos = 0;
            ulong result = 0;
            foreach (UInt16 element in array)
            {
                // The element is promoted to int before the shift, so a high word above 0x7FFF
                // gives a negative int. The uint cast keeps the same bit pattern.
                result |= (uint)(element << pos); pos += 16;
            }

            // The Int32 cast keeps the low 32 bits of result, so a set bit 31 makes the value
            // negative.
            return ((Int32)result / 1000000F).ToString();

        }

    }
        
}
