/*
 * Turns the form's controls into Modbus holding-register writes for a gas detector, reads
 * event-log records back, and handles the menu and button events that switch panels and start or
 * stop graphing, logging and calibration. Every send goes through the shared mb object in a loop
 * that repeats until the call returns true, and then branches on the exact text placed in
 * returnString. PollFunctionWriting packs 68 registers and, on success, calls PollFunction to read
 * the device back. PollFunctionEventLogRead writes a three-register request, and
 * PollFunctionEventLog reads eight registers from address 16 and stores one formatted record in
 * logArr. The handlers share the flags isConnected, isPolling, isGraph, isLogging and isBusy,
 * along with the graph point lists and the logger writer; graphing and logging start only when
 * both isConnected and isPolling are true.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ZedGraph;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.ComponentModel;
using System.ServiceModel;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using Spire.Xls;
using System.Data;
using Microsoft.Win32;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.ServiceModel.Channels;

namespace Gas_Monitor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sends a three-register calibration command (pass, state, value) with FC16. numRegisters
        /// is both the register count and the buffer size, so the three must stay in step.
        /// </summary>
        private void PollFunctionCalibration(UInt16 pass, UInt16 state,UInt16 value)
        {
            // Register 0 is the write start address. The three values land in registers 0, 1 and 2
            // in the order pass, state, value.
            UInt16 start = 0;
            UInt16 numRegisters = 3;

            // Receives the reply from SendFc16. Nothing in this method reads it afterward.
            Int16[] response = new Int16[8];
            UInt16[] writeBuffer = new UInt16[numRegisters];
            writeBuffer[0] = pass;
            writeBuffer[1] = state;
            writeBuffer[2] = value;

            string returnString = "";

            // The loop repeats the send until SendFc16 returns true. An exception ends the loop,
            // and returnString then keeps whatever text the last attempt left in it. The branches
            // below still run after the catch.
            try 
            {
                while (mb.SendFc16(Convert.ToByte(Properties.Settings.Default.SlaveID), start, numRegisters, writeBuffer, ref response, ref returnString) == false) ;
            }
            catch (Exception ex)
            {
                DoGUIStatus("Error in modbus read: " + ex.Message);
            }

            // The device result is judged only by comparing returnString with these exact strings,
            // so the wording mb produces must match character for character.
            if (returnString == "Read successful")
            {
                // On success, timer restarts. Both failure branches show the same status and
                // alert, so they differ only in which string matched.
                timer.Start();
            }
            else if(returnString == "The operation has timed out.")
            {
                DoGUIStatus(returnString);
                MessageBox.Show(returnString, "Alert");
            }
            else
            {
                DoGUIStatus(returnString);
                MessageBox.Show(returnString, "Alert");
            }

        }
        /// <summary>
        /// Fills all 68 registers from the form's controls, then sends them in one FC16 write
        /// starting at register 0. The scaling of registers 6, 9–11 and 35 and whether registers
        /// 54–67 are filled depend on dedektorModel and the firmware date in FWDate. Any register
        /// that no branch assigns goes out as zero: 30–34, 58 and 59 always, and 54–67 on the
        /// older-firmware path. Parse failures throw out of the method before anything is sent.
        /// </summary>
        private void PollFunctionWriting(UInt16 pass, UInt16 state)
        {
            UInt16 start = 0;
            // The buffer size and the register count are the same value, so every index used below
            // must stay under 68.
            UInt16 numRegisters = 68;

            Int16[] response = new Int16[8];
            UInt16[] writeBuffer = new UInt16[numRegisters];
            string returnString = "";
            writeBuffer[0] = pass;
            writeBuffer[1] = state;
            // The model name comes from column 1 of the selected model row and is matched against
            // dtModel's Model column. Register 2 gets the matching row's Code parsed as decimal;
            // with no match it stays 0. A null cbModel selection throws here.
            DataRow[] modelid = dtModel.Select("Model = '" + ((DataRowView)cbModel.SelectedItem).Row.ItemArray[1].ToString() + "'");
            if (modelid.Length >= 1)
            {
                writeBuffer[2] = UInt16.Parse(modelid[0]["Code"].ToString());
            }
            // Register 3 is set only when a sensor type is selected and found. Its Code column is
            // parsed as hexadecimal, so "1A" becomes 26.
            if (cbSensorType.SelectedItem != null)
            {
                DataRow[] sensortypeid = dtSensorType.Select("SensorType = '" + ((DataRowView)cbSensorType.SelectedItem).Row.ItemArray[3].ToString() + "'");
                if (sensortypeid.Length >= 1)
                {
                    writeBuffer[3] = UInt16.Parse(sensortypeid[0]["Code"].ToString(), System.Globalization.NumberStyles.HexNumber);
                }
            }
            
            // Register 4 is the numeric gas code held as the combo's SelectedValue, parsed as
            // decimal.
            writeBuffer[4] = UInt16.Parse(cbGazTipi.SelectedValue.ToString());

            // Unit codes are PPB 1, PPM 2, VOL 3 and LEL 4. For PPB, the second if-chain below
            // matches nothing, so the value 1 stays. Any other unit text leaves register 5 at 0.
            if(cbBirim.SelectedItem.ToString() == "PPB")
            {
                writeBuffer[5] = 1;
            }
            if(cbBirim.SelectedItem.ToString() == "PPM")
            {
                writeBuffer[5] = 2;
            }
            else if (cbBirim.SelectedItem.ToString() == "VOL")
            {
                writeBuffer[5] = 3;
            }
            else if (cbBirim.SelectedItem.ToString() == "LEL")
            {
                writeBuffer[5] = 4;
            }

            // The range is parsed with the current culture, so the decimal separator follows the
            // user's locale.
            decimal measuring_range = decimal.Parse(max_measr_range.Text, System.Globalization.CultureInfo.CurrentCulture);

            // Picks a scale that keeps the range's fractional digits. A range of 200 gives
            // multiplier 1, 50 gives 10, and 5 gives 100. For example, 50 becomes 500 and 5 also
            // becomes 500 in register 6 on the scaled paths.
            int measrrnge_multiplier = 10;

            if (measuring_range >= 100)
            {
                measrrnge_multiplier = 1;
            }
            else if (measuring_range < 10)
            {
                measrrnge_multiplier = 100;
            }
            // Register 7 is always the measuring volume times 10, truncated, independent of the
            // multiplier. For example, 12.34 gives 123. The product must fit in 0–65535 or
            // UInt16.Parse throws.
            int temp_measuring_range = (int)(decimal.Parse(max_measr_volume.Text, System.Globalization.CultureInfo.CurrentCulture) * 10);
            writeBuffer[7] = UInt16.Parse(temp_measuring_range.ToString());    // Sensor M Range

            // The relative-sensitivity gas is looked up by its display text. The English UI
            // matches the name column and any other language matches isim, so the column must
            // agree with the language the combo was filled in.
            DataRow[] gasrel;
            if (dilSecimi == "en")
            {
                gasrel = dtGas.Select("name = '" + relative_sens.SelectedItem?.ToString() + "'");
            }
            else
            {
                gasrel = dtGas.Select("isim = '" + relative_sens.SelectedItem?.ToString() + "'");
            }
            if (gasrel.Length >= 1)
            {
                writeBuffer[8] = UInt16.Parse(gasrel[0]["code"].ToString());
            }
            else
            {
                // When no gas row matches, register 8 falls back to code 31.
                writeBuffer[8] = 31;
            }
            // Registers 12–14 take the IR peak read delay, deep read delay and lamp period as
            // plain decimal integers.
            writeBuffer[12] = UInt16.Parse(ir_peak_rd_delay.Text);
            writeBuffer[13] = UInt16.Parse(ir_deep_rd_delay.Text);
            writeBuffer[14] = UInt16.Parse(ir_lamp_period.Text);

            // The serial number is left-padded with spaces to eight characters and packed two
            // ASCII bytes per register, first byte high. "1234" becomes "    1234", so register 15
            // is 0x2020 and register 17 is 0x3132. Characters past the eighth are not sent.
            byte[] sensorSerialNo = Encoding.ASCII.GetBytes(serial_number.Text.PadLeft(8, ' '));
            writeBuffer[15] = (UInt16)((sensorSerialNo[0] << 8) | sensorSerialNo[1]);
            writeBuffer[16] = (UInt16)((sensorSerialNo[2] << 8) + sensorSerialNo[3]);
            writeBuffer[17] = (UInt16)((sensorSerialNo[4] << 8) + sensorSerialNo[5]);
            writeBuffer[18] = (UInt16)((sensorSerialNo[6] << 8) + sensorSerialNo[7]);

            // The manufacturer ID is copied into a zeroed 32-byte buffer, so shorter text is
            // padded with zero bytes. Text longer than 32 bytes throws on the copy.
            byte[] sensorManufacturerId = new byte[32];
            byte[] a1, a2, a3;
            a1 = new byte[4];
            a2 = new byte[4];
            a3 = new byte[4];
            byte[] temp_man_id = Encoding.ASCII.GetBytes(man_id.Text);
            for (int i = 0; i < temp_man_id.Length; i++)
            {
                sensorManufacturerId[i] = temp_man_id[i];
            }
            // Only the first eight bytes of the manufacturer ID are sent, as four big-endian words
            // in registers 19–22.
            for (int i = 0; i < 4; i++)
            {
                writeBuffer[19 + i] = (UInt16)((sensorManufacturerId[i * 2] << 8) + sensorManufacturerId[i * 2 + 1]);
            }

            // Each alarm packs four bytes into two registers, high byte first. The first register
            // holds auto-reset and relay, and the second holds direction and off delay. For
            // example, auto-reset on, relay off, direction checked and delay 5 give 0x0100 (256)
            // and 0x0005.
            if (cbA1AutoReset.Checked == true)
                a1[0] = 1;
            else
                a1[0] = 0;
            if (cbA1Relay.Checked == true)
                a1[1] = 1;
            else
                a1[1] = 0;
            // Direction is inverted: a checked box sends 0 and an unchecked box sends 1. The same
            // rule holds for alarms 2 and 3.
            if (cbA1Direction.Checked == true)
                a1[2] = 0;
            else
                a1[2] = 1;
            // The off delay is cast to a byte, so only values 0–255 fit in the low byte.
            a1[3] = (byte)nA1OffDelay.Value;
            writeBuffer[23] = (UInt16)((a1[0] << 8) + a1[1]);
            writeBuffer[24] = (UInt16)((a1[2] << 8) + a1[3]);

            if (cbA2AutoReset.Checked == true)
                a2[0] = 1;
            else
                a2[0] = 0;
            if (cbA2Relay.Checked == true)
                a2[1] = 1;
            else
                a2[1] = 0;
            if (cbA2Direction.Checked == true)
                a2[2] = 0;
            else
                a2[2] = 1;
            a2[3] = (byte)nA2OffDelay.Value;
            writeBuffer[25] = (UInt16)((a2[0] << 8) + a2[1]);
            writeBuffer[26] = (UInt16)((a2[2] << 8) + a2[3]);

            if (cbA3AutoReset.Checked == true)
                a3[0] = 1;
            else
                a3[0] = 0;
            if (cbA3Relay.Checked == true)
                a3[1] = 1;
            else
                a3[1] = 0;
            if (cbA3Direction.Checked == true)
                a3[2] = 0;
            else
                a3[2] = 1;
            a3[3] = (byte)nA3OffDelay.Value;
            writeBuffer[27] = (UInt16)((a3[0] << 8) + a3[1]);
            writeBuffer[28] = (UInt16)((a3[2] << 8) + a3[3]);

            // Register 29 is the selected test-date cycle text parsed as a decimal integer.
            // Register 36 below is the calibration duration, and register 37 is forced to 0.
            writeBuffer[29] = UInt16.Parse(cbTestDateCycle.SelectedItem.ToString());

            writeBuffer[36] = UInt16.Parse(CALB_DURATION.Text);
            writeBuffer[37] = 0;

            uint temp;
            uint temp_noise, temp_alpha, temp_alpha_noise;
            uint temp_beta = 0;
            uint temp_beta_noise = 0;

            // The IR coefficients are scaled by 1,000,000 into 32-bit integers. For example, 0.5
            // becomes 500000. The product is rounded to a whole number before it is parsed, so
            // only a negative value or one past the 32-bit range fails.
            temp = uint.Parse(Math.Round(float.Parse(txtIrA.Text) * 1000000).ToString());
            temp_noise = uint.Parse(Math.Round(float.Parse(txtIrN.Text) * 1000000).ToString());
            temp_alpha = uint.Parse(Math.Round(float.Parse(txtIrAlfa.Text) * 1000000).ToString());
            temp_alpha_noise = uint.Parse(Math.Round(float.Parse(txtIrAlfaN.Text) * 1000000).ToString());
            try
            {
                // A negative beta goes through a signed integer, so it is sent as its 32-bit
                // two's-complement pattern.
                if (float.Parse(txtIrBeta.Text) < 0)
                    temp_beta = (UInt32)(Int32)(float.Parse(txtIrBeta.Text) * 1000000);
                else
                    temp_beta = (UInt32)(float.Parse(txtIrBeta.Text) * 1000000);
                if (float.Parse(txtIrBetaN.Text) < 0)
                    temp_beta_noise = (UInt32)(Int32)(float.Parse(txtIrBetaN.Text) * 1000000);
                else
                    temp_beta_noise = (UInt32)(float.Parse(txtIrBetaN.Text) * 1000000);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Each 32-bit coefficient is split into two registers with BitConverter. On a
            // little-endian machine the low word comes first. For example, 500000 (0x0007A120)
            // sends 0xA120 to register 38 and 0x0007 to register 39. A beta of −0.25 becomes
            // 0xFFFC2F70, sent as 0x2F70 then 0xFFFC.
            byte[] bytes = BitConverter.GetBytes(temp);
            writeBuffer[38] = BitConverter.ToUInt16(bytes, 0);
            writeBuffer[39] = BitConverter.ToUInt16(bytes, 2);
            bytes = BitConverter.GetBytes(temp_noise);
            writeBuffer[40] = BitConverter.ToUInt16(bytes, 0);
            writeBuffer[41] = BitConverter.ToUInt16(bytes, 2);
            bytes = BitConverter.GetBytes(temp_alpha);
            writeBuffer[42] = BitConverter.ToUInt16(bytes, 0);
            writeBuffer[43] = BitConverter.ToUInt16(bytes, 2);
            bytes = BitConverter.GetBytes(temp_alpha_noise);
            writeBuffer[44] = BitConverter.ToUInt16(bytes, 0);
            writeBuffer[45] = BitConverter.ToUInt16(bytes, 2);
            bytes = BitConverter.GetBytes(temp_beta);
            writeBuffer[46] = BitConverter.ToUInt16(bytes, 0);
            writeBuffer[47] = BitConverter.ToUInt16(bytes, 2);
            bytes = BitConverter.GetBytes(temp_beta_noise);
            writeBuffer[48] = BitConverter.ToUInt16(bytes, 0);
            writeBuffer[49] = BitConverter.ToUInt16(bytes, 2);
            // The thermistor resistance and beta go into registers 50 and 51 as plain decimal
            // integers.
            writeBuffer[50] = UInt16.Parse(txtIR_THERMISTOR_RES.Text);
            writeBuffer[51] = UInt16.Parse(txtIR_THERMISTOR_BETA.Text);

            // sensor manufacturing date
            string sensmndate = txtSensorManDate.Text;
            // An empty date is replaced with "2000/00", so registers 52 and 53 both become 0.
            if (sensmndate == "")
            {
                sensmndate = "2000/00";
            }
            // The date must have the form year/month. For example, "2021/05" sends 21 in register
            // 52 and 5 in register 53. A year before 2000 gives a negative number, which
            // UInt16.Parse rejects. Text without a slash throws when the month part is read.
            string[] smndte = sensmndate.Split('/');
            int smndteyear = Int32.Parse(smndte[0]) - 2000;
            writeBuffer[52] = UInt16.Parse(smndteyear.ToString());
            writeBuffer[53] = UInt16.Parse(smndte[1]);

            string pattern = "dd.MM.yyyy";
            DateTime firmware_versiondate;
            // FWDate must match day.month.four-digit-year exactly. If it doesn't, a fixed fallback
            // date is used, which is earlier than the threshold below and so selects the older
            // layout.
            if (!DateTime.TryParseExact(FWDate, pattern, null, DateTimeStyles.None, out firmware_versiondate))
            {
                firmware_versiondate = DateTime.ParseExact("23.07.2018", pattern, null, DateTimeStyles.None);
            }
            // Fixed threshold date that separates the older and newer register layouts for P and
            // PQ detectors.
            DateTime reportematicDate = DateTime.ParseExact("27.10.2020", pattern, null, DateTimeStyles.None);


            // Radiomatic ve Reportmatic modelleri için P-Q query geliyor ve write ediliyor.
            if (dedektorModel == "P" || dedektorModel == "PQ")
            {
                // Firmware on or after the threshold uses the multiplier scaling and fills the
                // extended registers 54–67. Older firmware takes the else branch.
                if (firmware_versiondate >= reportematicDate)
                {
                    // The range, the three alarm levels and the calibration concentration all use
                    // the same multiplier. For a range of 50 with multiplier 10, an alarm level of
                    // 12.5 becomes 125 in register 9.
                    int measrvolt = (int)(measuring_range * measrrnge_multiplier);
                    writeBuffer[6] = UInt16.Parse(measrvolt.ToString());
                    decimal temp_alarm1 = decimal.Parse(alarm1_level.Text, System.Globalization.CultureInfo.CurrentCulture);
                    decimal temp_alarm2 = decimal.Parse(alarm2_level.Text, System.Globalization.CultureInfo.CurrentCulture);
                    decimal temp_alarm3 = decimal.Parse(alarm3_level.Text, System.Globalization.CultureInfo.CurrentCulture);
                    int Alarm1_Volume = (int)(temp_alarm1 * measrrnge_multiplier);
                    int Alarm2_Volume = (int)(temp_alarm2 * measrrnge_multiplier);
                    int Alarm3_Volume = (int)(temp_alarm3 * measrrnge_multiplier);
                    writeBuffer[9] = UInt16.Parse(Alarm1_Volume.ToString());
                    writeBuffer[10] = UInt16.Parse(Alarm2_Volume.ToString());
                    writeBuffer[11] = UInt16.Parse(Alarm3_Volume.ToString());

                    int calibconcval = (int)(decimal.Parse(CALB_CONC_VAL.Text, System.Globalization.CultureInfo.CurrentCulture) * measrrnge_multiplier);
                    writeBuffer[35] = UInt16.Parse(calibconcval.ToString());

                    // Registers 55–57 take the three hysteresis values from their numeric
                    // controls.
                    writeBuffer[55] = UInt16.Parse(a1histerisiz.Value.ToString());
                    writeBuffer[56] = UInt16.Parse(a2histerisiz.Value.ToString());
                    writeBuffer[57] = UInt16.Parse(a3histerisiz.Value.ToString());
                    // The selected gas's own row supplies registers 60, 61 and 67. The relative
                    // gas row found earlier supplies registers 62 and 63. Registers whose row is
                    // missing stay 0.
                    DataRow[] gazlist = dtGas.Select("code = '" + cbGazTipi.SelectedValue.ToString() + "'");
                    if (gazlist.Length >= 1)
                    {
                        writeBuffer[60] = UInt16.Parse(gazlist[0]["GasLowerExpLimit"].ToString());
                        writeBuffer[61] = UInt16.Parse(gazlist[0]["RelativeSensitivity"].ToString());
                        writeBuffer[67] = UInt16.Parse(gazlist[0]["Dijital_filtre"].ToString());
                    }
                    if(gasrel.Length >= 1)
                    {
                        writeBuffer[62] = UInt16.Parse(gasrel[0]["GasLowerExpLimit"].ToString());
                        writeBuffer[63] = UInt16.Parse(gasrel[0]["RelativeSensitivity"].ToString());
                    }
                    // Register 54 is the PID gas code, and register 64 comes from column index 3
                    // of its dtPID row. Both are skipped when no PID gas is selected.
                    if (cbPIDGazTipi.SelectedValue != null)
                    {
                        DataRow[] pidlist = dtPID.Select("code = '" + cbPIDGazTipi.SelectedValue.ToString() + "'");
                        writeBuffer[54] = UInt16.Parse(cbPIDGazTipi.SelectedValue.ToString());
                        if (pidlist.Length >= 1)
                        {
                            writeBuffer[64] = UInt16.Parse(pidlist[0][3].ToString());
                        }
                    }
                    
                       
                    // Register 65 carries the multiplier that was applied to registers 6, 9–11 and
                    // 35.
                    writeBuffer[65] = UInt16.Parse(measrrnge_multiplier.ToString());
                    //Sensor volt seçilir
                    DataRow[] sensorlist;
                    // The sensor voltage times 10 goes to register 66; for example, 5.0 becomes
                    // 50. A single row for the sensor is used directly. Several rows are narrowed
                    // by model, and only a unique match is accepted. Every other case falls back
                    // to 33.
                    if (cbSensorType.SelectedItem != null)
                    {
                        sensorlist = dtSensorVolts.Select("Sensor = '" + ((DataRowView)cbSensorType.SelectedItem).Row.ItemArray[3].ToString() + "'");
                        if (sensorlist.Length == 1)
                        {
                            int volt = (int)(decimal.Parse(sensorlist[0]["Volt"].ToString(), System.Globalization.CultureInfo.CurrentCulture) * 10);
                            writeBuffer[66] = UInt16.Parse(volt.ToString());
                        }
                        else if (sensorlist.Length > 1)
                        {
                            sensorlist = dtSensorVolts.Select("Sensor = '" + ((DataRowView)cbSensorType.SelectedItem).Row.ItemArray[3].ToString() + "' and Model = '" + ((DataRowView)cbModel.SelectedItem).Row.ItemArray[1].ToString() + "'");
                            if (sensorlist.Length == 1)
                            {
                                int volt = (int)(decimal.Parse(sensorlist[0]["Volt"].ToString(), System.Globalization.CultureInfo.CurrentCulture) * 10);
                                writeBuffer[66] = UInt16.Parse(volt.ToString());
                            }
                            else
                                writeBuffer[66] = 33;
                        }
                        else
                            writeBuffer[66] = 33;
                    }
                    else
                        writeBuffer[66] = 33;
                }
                else
                {
                    // Older firmware always scales by 10 and skips the multiplier. A range of 5
                    // gives 50 here, but 500 on the newer path.
                    int measrvolt = (int)(measuring_range * 10);
                    writeBuffer[6] = UInt16.Parse(measrvolt.ToString());
                    decimal temp_alarm1 = decimal.Parse(alarm1_level.Text, System.Globalization.CultureInfo.CurrentCulture);
                    decimal temp_alarm2 = decimal.Parse(alarm2_level.Text, System.Globalization.CultureInfo.CurrentCulture);
                    decimal temp_alarm3 = decimal.Parse(alarm3_level.Text, System.Globalization.CultureInfo.CurrentCulture);
                    int Alarm1_Volume = (int)(temp_alarm1 * 10);
                    int Alarm2_Volume = (int)(temp_alarm2 * 10);
                    int Alarm3_Volume = (int)(temp_alarm3 * 10);
                    writeBuffer[9] = UInt16.Parse(Alarm1_Volume.ToString());
                    writeBuffer[10] = UInt16.Parse(Alarm2_Volume.ToString());
                    writeBuffer[11] = UInt16.Parse(Alarm3_Volume.ToString());

                    int calibconcval = (int)(decimal.Parse(CALB_CONC_VAL.Text, System.Globalization.CultureInfo.CurrentCulture) * 10);
                    writeBuffer[35] = UInt16.Parse(calibconcval.ToString());
                }
            }
            // Diğer modeller için bu fonksiyon çalıştırılıyor
            else
            {
                // Non-P models use the same layout as new P/PQ firmware, whatever the firmware
                // date.
                int measrvolt = (int)(measuring_range * measrrnge_multiplier);
                writeBuffer[6] = UInt16.Parse(measrvolt.ToString());
                decimal temp_alarm1 = decimal.Parse(alarm1_level.Text, System.Globalization.CultureInfo.CurrentCulture);
                decimal temp_alarm2 = decimal.Parse(alarm2_level.Text, System.Globalization.CultureInfo.CurrentCulture);
                decimal temp_alarm3 = decimal.Parse(alarm3_level.Text, System.Globalization.CultureInfo.CurrentCulture);
                int Alarm1_Volume = (int)(temp_alarm1 * measrrnge_multiplier);
                int Alarm2_Volume = (int)(temp_alarm2 * measrrnge_multiplier);
                int Alarm3_Volume = (int)(temp_alarm3 * measrrnge_multiplier);
                writeBuffer[9] = UInt16.Parse(Alarm1_Volume.ToString());
                writeBuffer[10] = UInt16.Parse(Alarm2_Volume.ToString());
                writeBuffer[11] = UInt16.Parse(Alarm3_Volume.ToString());

                int calibconcval = (int)(decimal.Parse(CALB_CONC_VAL.Text, System.Globalization.CultureInfo.CurrentCulture) * measrrnge_multiplier);
                writeBuffer[35] = UInt16.Parse(calibconcval.ToString());
                writeBuffer[55] = UInt16.Parse(a1histerisiz.Value.ToString());
                writeBuffer[56] = UInt16.Parse(a2histerisiz.Value.ToString());
                writeBuffer[57] = UInt16.Parse(a3histerisiz.Value.ToString());
                DataRow[] gazlist = dtGas.Select("code = '" + cbGazTipi.SelectedValue.ToString() + "'");
                if (gazlist.Length >= 1)
                {
                    writeBuffer[60] = UInt16.Parse(gazlist[0]["GasLowerExpLimit"].ToString());
                    writeBuffer[61] = UInt16.Parse(gazlist[0]["RelativeSensitivity"].ToString());
                    writeBuffer[67] = UInt16.Parse(gazlist[0]["Dijital_filtre"].ToString());
                }
                if (gasrel.Length >= 1)
                {
                    writeBuffer[62] = UInt16.Parse(gasrel[0]["GasLowerExpLimit"].ToString());
                    writeBuffer[63] = UInt16.Parse(gasrel[0]["RelativeSensitivity"].ToString());
                }
                if (cbPIDGazTipi.SelectedValue != null)
                {
                    DataRow[] pidlist = dtPID.Select("code = '" + cbPIDGazTipi.SelectedValue.ToString() + "'");
                    writeBuffer[54] = UInt16.Parse(cbPIDGazTipi.SelectedValue.ToString());
                    if (pidlist.Length >= 1)
                    {
                        writeBuffer[64] = UInt16.Parse(pidlist[0][3].ToString());
                    }
                }


                writeBuffer[65] = UInt16.Parse(measrrnge_multiplier.ToString());
                //Sensor volt seçilir
                DataRow[] sensorlist;
                if (cbSensorType.SelectedItem != null)
                {
                    sensorlist = dtSensorVolts.Select("Sensor = '" + ((DataRowView)cbSensorType.SelectedItem).Row.ItemArray[3].ToString() + "'");
                    if (sensorlist.Length == 1)
                    {
                        int volt = (int)(decimal.Parse(sensorlist[0]["Volt"].ToString(), System.Globalization.CultureInfo.CurrentCulture) * 10);
                        writeBuffer[66] = UInt16.Parse(volt.ToString());
                    }
                    else if (sensorlist.Length > 1)
                    {
                        sensorlist = dtSensorVolts.Select("Sensor = '" + ((DataRowView)cbSensorType.SelectedItem).Row.ItemArray[3].ToString() + "' and Model = '" + ((DataRowView)cbModel.SelectedItem).Row.ItemArray[1].ToString() + "'");
                        if (sensorlist.Length == 1)
                        {
                            int volt = (int)(decimal.Parse(sensorlist[0]["Volt"].ToString(), System.Globalization.CultureInfo.CurrentCulture) * 10);
                            writeBuffer[66] = UInt16.Parse(volt.ToString());
                        }
                        else
                            writeBuffer[66] = 33;
                    }
                    else
                        writeBuffer[66] = 33;
                }
                else
                    writeBuffer[66] = 33;
            }
            

            // The start status is shown before the send loop, which repeats until SendFc16 returns
            // true.
            try
            {
                DoGUIStatus("Yazma işlemine başlandı. Lütfen bekleyiniz.");
                while (mb.SendFc16(Convert.ToByte(Properties.Settings.Default.SlaveID), start, numRegisters, writeBuffer, ref response, ref returnString) == false) ;
            }
            catch (Exception ex)
            {
                DoGUIStatus("Error in modbus read: " + ex.Message);
            }

            if (returnString == "Read successful")
            {
                DoGUIStatus("Yazma işlemine başarıyla tamamlandı.Okuma işlemi için bekleyiniz.");
                // Waits two seconds on the calling thread, which blocks it, then reads the device
                // back through PollFunction. The final status is shown only after that read
                // returns.
                System.Threading.Thread.Sleep(2000);
                PollFunction();
                DoGUIStatus("Okuma işlemi yapıldı. Sonraki programlama adımına geçiniz.");
            }
            else if (returnString == "The operation has timed out.")
            {
                // Both failure paths close waitForm before showing the error, so the alert is not
                // hidden behind the wait dialog.
                waitForm.Close();
                DoGUIStatus(returnString);
                // 0x40000 keeps the message box on top of other windows
                MessageBox.Show(returnString, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
            }
            else
            {
                waitForm.Close();
                DoGUIStatus(returnString);
                MessageBox.Show(returnString, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000);
            }
        }

        /// <summary>
        /// Sends a three-register request (pass, state, value) through SendFc16_2. If the serial
        /// port is closed, it is opened first. A successful send triggers no further action here.
        /// </summary>
        private void PollFunctionEventLogRead(UInt16 pass, UInt16 state, UInt16 value)
        {
            UInt16 start = 0;
            UInt16 numRegisters = 3;

            Int16[] response = new Int16[8];
            UInt16[] writeBuffer = new UInt16[numRegisters];
            writeBuffer[0] = pass;
            writeBuffer[1] = state;
            writeBuffer[2] = value;

            string returnString = "";

            try 
            {
                // The port opens with the saved port, baud rate and timeout, using 8 data bits, no
                // parity and one stop bit. isConnected is set only when Open returns true. The
                // send loop runs even if the open fails.
                if (mb.IsOpenSerial == false)
                {
                    if (mb.Open(Properties.Settings.Default.CommPort, Convert.ToInt32(Properties.Settings.Default.BaundRate), 8, Parity.None, StopBits.One, Convert.ToInt32(Properties.Settings.Default.Timeout)))
                    {
                        isConnected = true;
                    }
                }
                while (mb.SendFc16_2(Convert.ToByte(Properties.Settings.Default.SlaveID), start, numRegisters, writeBuffer, ref response, ref returnString) == false) ;
            }
            catch (Exception ex)
            {
                DoGUIStatus("Error in modbus read: " + ex.Message);
            }

            if (returnString == "Read successful")
            {
            }
            else if (returnString == "The operation has timed out.")
            {
                DoGUIStatus(returnString);
                MessageBox.Show(returnString, "Alert");
            }
            else
            {
                DoGUIStatus(returnString);
                MessageBox.Show(returnString, "Alert");
            }

        }

        /// <summary>
        /// Reads eight holding registers starting at address 16, decodes one event-log record, and
        /// stores it in logArr at the position the device reports. Failures reset isBusy only for
        /// the listed timeout and aborted-I/O messages.
        /// </summary>
        private void PollFunctionEventLog()
        {
            UInt16 numRegisters = 8;

            UInt16[] store = new UInt16[numRegisters];

            string returnString = "";

            // Repeats the read until SendFcReadHolding returns true. An exception clears isBusy so
            // the caller is not left marked busy.
            try
            {
                while (mb.SendFcReadHolding(Convert.ToByte(Properties.Settings.Default.SlaveID), 16, numRegisters, ref store, ref returnString) == false);
            }
            catch (Exception ex)
            {
                DoGUIStatus("Error in modbus read: " + ex.Message);
                isBusy = false;
            }

            if (returnString == "Read successful")
            {
                string logDateTime = "";

                // Each register holds two byte fields. Register 0 has the month in its high byte
                // and the two-digit year in its low byte, and the string is built back to front as
                // day.month.20yy. For example, month 3 gives "03." before the year.
                byte year = (byte)(store[0] & 0xFF);
                byte month = (byte)((store[0] >> 8) & 0xFF);
                if(month < 10)
                    logDateTime = "0" + month.ToString() + ".20" + year.ToString();
                else
                    logDateTime = month.ToString() + ".20" + year.ToString();


                // Register 1's low byte is the day, padded to two digits and prepended, so the
                // result so far reads dd.MM.20yy.
                byte day = (byte)(store[1] & 0xFF);
                if(day < 10)
                    logDateTime = "0" + day.ToString() + "." + logDateTime;
                else
                    logDateTime = day.ToString() + "." + logDateTime;

                // Register 1's high byte is the hour and register 2's low byte is the minute. Both
                // are padded to two digits, so 7 and 5 give " 07:05".
                byte hour = (byte)((store[1] >> 8) & 0xFF);
                byte minute = (byte)(store[2] & 0xFF);

                if (hour < 10)
                    logDateTime = logDateTime + " " + "0"+hour.ToString() + ":";
                else
                    logDateTime = logDateTime + " " + hour.ToString() + ":";

                if(minute < 10)
                    logDateTime = logDateTime + "0" + minute.ToString();
                else
                    logDateTime = logDateTime + minute.ToString();


                // The three event levels come from register 2's high byte and register 3's high
                // and low bytes. Register 5 holds the log type in its high byte and the one-based
                // record index in its low byte. Register 4 is not read.
                byte eventL1 = (byte)((store[2] >> 8) & 0xFF);
                byte eventL2 = (byte)((store[3] >> 8) & 0xFF);
                byte eventL3 = (byte)((store[3] ) & 0xFF);
                byte logType = (byte)((store[5] >> 8) & 0xFF);
                byte index = (byte)((store[5]) & 0xFF);
                // The device's index is one-based, so record 1 goes to logArr[0]. logStartIndex
                // follows the most recently read record. Each entry is semicolon-separated: index
                // with a trailing dot, date-time, the three event levels, then the type.
                logStartIndex = (index - 1);
                logArr[index - 1] = (index).ToString() + ".;" + logDateTime + ";" +
                    eventL1.ToString() + ";" +
                    eventL2.ToString() + ";" +
                    eventL3.ToString() + ";" +
                    logType.ToString();
            }
            else if (returnString == "The operation has timed out." || returnString == "İşlem zaman aşımına uğradı." || returnString == "Bir iş parçacığı çıkışı veya bir uygulama isteği nedeniyle G/Ç işlemi iptal edildi.\r\n")
            {
                // Only these three messages are handled: the English and localized timeout texts
                // and the localized aborted-I/O text. Any other failure text leaves isBusy and the
                // status unchanged.
                DoGUIStatus(returnString);
                isBusy = false;
            }
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens the communication settings form without waiting, so the main form stays usable
        /// while it is open.
        /// </summary>
        private void commSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form2 DialogForm2 = new Form2();
            DialogForm2.Show();
        }
        /// <summary>
        /// Shows the logging panel filling the form and hides the live-data and graph panels. Only
        /// one view is visible at a time.
        /// </summary>
        private void enableDataLoggingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlDataLogging.Visible = true;
            pnlDataLogging.Dock = DockStyle.Fill;
            pnlLiveData.Visible = false;
            pnlDataGraph.Visible = false;
        }
        /// <summary>
        /// The graph takes the panel width minus the info group box, so the box keeps its space on
        /// the same panel.
        /// </summary>
        private void enableDataGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlDataGraph.Visible = true;
            pnlDataGraph.Dock = DockStyle.Fill;
            zedGraphControl1.Width = pnlDataGraph.Width - gbDataInfo.Width;
            zedGraphControl1.Height = pnlDataGraph.Height;
            pnlLiveData.Visible = false;
            pnlDataLogging.Visible = false;
        }

        /// <summary>
        /// Keeps both graph controls sized to their panels after a resize, in the same way the
        /// graph menu handler sizes them.
        /// </summary>
        void Form1_Resize(object sender, EventArgs e)
        {
            zedGraphControl1.Width = pnlDataGraph.Width - gbDataInfo.Width;
            zedGraphControl1.Height = pnlDataGraph.Height;

            zedGraphControl2.Width = pnlCalibration.Width - gbCalibration.Width;
            zedGraphControl2.Height = pnlCalibration.Height;
        }
        /// <summary>
        /// Enables the zero and both span buttons together.
        /// </summary>
        void btnEnabled()
        {
            setZero.Enabled = true;
            setSpan1.Enabled = true;
            setSpan2.Enabled = true;
        }
        /// <summary>
        /// Needs both a connection and active polling. It adds one curve for each checked item,
        /// bound to the shared point lists, so the points collected later appear on the matching
        /// curve.
        /// </summary>
        private void btnGraphStart_Click(object sender, EventArgs e)
        {
            if (isConnected == true)
                if (isPolling == true)
                {
                    // The X axis starts at the current time, converted to ZedGraph's XDate.
                    zedGraphControl1.GraphPane.XAxis.Scale.Min = (XDate)DateTime.Now;
                    // Each curve is looked up by the same label it was added with in order to set
                    // its line width. TWA is drawn at width 4 and the rest at 2. Unrecognised
                    // items are ignored.
                    for (int i = 0; i < cbListGraph.CheckedItems.Count; i++)
                    {
                        if (cbListGraph.CheckedItems[i].ToString() == "ADC Value")
                        {
                            zedGraphControl1.GraphPane.AddCurve("ADC", listPointsADC, Color.Blue, SymbolType.None);
                            ((LineItem)zedGraphControl1.GraphPane.CurveList["ADC"]).Line.Width = 2;
                        }
                        else if (cbListGraph.CheckedItems[i].ToString() == "Gas Concentration Value")
                        {
                            zedGraphControl1.GraphPane.AddCurve("Gas Concentration", listPointsGCV, Color.Green, SymbolType.None);
                            ((LineItem)zedGraphControl1.GraphPane.CurveList["Gas Concentration"]).Line.Width = 2;
                        }
                        else if (cbListGraph.CheckedItems[i].ToString() == "TWA Value")
                        {
                            zedGraphControl1.GraphPane.AddCurve("TWA", listPointsTWA, Color.Red, SymbolType.None);
                            ((LineItem)zedGraphControl1.GraphPane.CurveList["TWA"]).Line.Width = 4;
                        }
                        else if (cbListGraph.CheckedItems[i].ToString() == "Current Output")
                        {
                            zedGraphControl1.GraphPane.AddCurve("Current Output", listPointsCurrent, Color.Orange, SymbolType.None);
                            ((LineItem)zedGraphControl1.GraphPane.CurveList["Current Output"]).Line.Width = 2;
                        }
                        else if (cbListGraph.CheckedItems[i].ToString() == "Sensor Temperature")
                        {
                            zedGraphControl1.GraphPane.AddCurve("Sensor Temperature", listPointsTemp, Color.Black, SymbolType.None);
                            ((LineItem)zedGraphControl1.GraphPane.CurveList["Sensor Temperature"]).Line.Width = 2;
                        }
                    }
                    // The checked list is locked while graphing so the set of curves can't change
                    // until Stop clears them.
                    btnGraphStart.Enabled = false;
                    btnGraphStop.Enabled = true;
                    cbListGraph.Enabled = false;
                    isGraph = true;
                }
                else
                    DoGUIStatus("Device not started.");
            else
                DoGUIStatus("Device not connected.");
        }
        private void btnDataLogStop_Click(object sender, EventArgs e)
        {
            isLogging = false;
            logger.Close();

            btnDataLogStart.Enabled = true;
            btnDataLogStop.Enabled = false;
            cbListLogger.Enabled = true;
            numericHour.Enabled = true;
            numericMinutes.Enabled = true;
            numericSeconds.Enabled = true;
        }
        /// <summary>
        /// Logging needs a connection, active polling and a chosen file. The writer opens
        /// saveFileDialog1.FileName, which the FileOk handler also copied into txtLogFile.
        /// </summary>
        private void btnDataLogStart_Click(object sender, EventArgs e)
        {
            if (isConnected == true)
                if (isPolling == true)
                    if (txtLogFile.Text != "")
                    {
                        btnDataLogStart.Enabled = false;
                        // StreamWriter with just a path replaces any existing file of that name.
                        logger = new StreamWriter(saveFileDialog1.FileName);
                        dtStart = DateTime.Now;
                        // The stop time is the start plus the hours, minutes and seconds spinners.
                        // For example, 1 h 30 min 0 s started at 10:00 stops at 11:30.
                        dtStop = dtStart.AddHours(Convert.ToDouble(numericHour.Value)).AddMinutes(Convert.ToDouble(numericMinutes.Value)).AddSeconds(Convert.ToDouble(numericSeconds.Value));
                        isLogging = true;
                        btnDataLogStop.Enabled = true;
                        btnDataLogStart.Enabled = false;
                        cbListLogger.Enabled = false;
                        numericHour.Enabled = false;
                        numericMinutes.Enabled = false;
                        numericSeconds.Enabled = false;
                    }
                    else
                    {
                        DoGUIStatus("Log file not selected.");
                        MessageBox.Show("Log file not selected.", "Alert");
                    }
                else
                    DoGUIStatus("Device not started.");
            else
                DoGUIStatus("Device not connected.");
        }
        /// <summary>
        /// Clears isGraph, all five point lists and every curve, so the next Start begins with
        /// empty series.
        /// </summary>
        private void btnGraphStop_Click(object sender, EventArgs e)
        {
            isGraph = false;
            btnGraphStart.Enabled = true;
            btnGraphStop.Enabled = false;
            cbListGraph.Enabled = true;
            listPointsADC.Clear();
            listPointsGCV.Clear();
            listPointsTWA.Clear();
            listPointsCurrent.Clear();
            listPointsTemp.Clear();
            zedGraphControl1.GraphPane.CurveList.Clear();
        }
        /// <summary>
        /// Remembering the chosen path enables the Start button, because Start later checks
        /// txtLogFile for a non-empty value.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            txtLogFile.Text = saveFileDialog1.FileName;
            btnDataLogStart.Enabled = true;
        }

        private void liveDataToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void dataGraphToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void dataLoggingToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void dedectorDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void dataGraphToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void dataLoggingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void calibrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disables the menu items and radioButton2 while calibrating, and shows the calibration
        /// menu item.
        /// </summary>
        private void calibrationStart()
        {
            commSettingsToolStripMenuItem.Enabled = false;
            dataGraphToolStripMenuItem.Enabled = false;
            dataLogToolStripMenuItem.Enabled = false;
            sertifikaToolStripMenuItem.Enabled = false;
            writeDataToolStripMenuItem.Enabled = false;
            calibrationToolStripMenuItem1.Visible = true;
            radioButton2.Enabled = false;
        }
        /// <summary>
        /// Re-enables the items that calibrationStart disabled. It does not change the visibility
        /// of calibrationToolStripMenuItem1.
        /// </summary>
        private void calibrationStop()
        {
            commSettingsToolStripMenuItem.Enabled = true;
            dataGraphToolStripMenuItem.Enabled = true;
            dataLogToolStripMenuItem.Enabled = true;
            sertifikaToolStripMenuItem.Enabled = true;
            writeDataToolStripMenuItem.Enabled = true;
            radioButton2.Enabled = true;
        }

    }
}
