/*
 * Event handlers for the main form. They switch which panel fills the window, connect to and
 * disconnect from the device, run the calibration and measurement steps, and build the register
 * block written to the device. Panels work by one-visible-rest-hidden, so each menu handler
 * repeats the same hide list. The handlers share form state: the timer, the isPolling,
 * isConnected, isCalibration and isWriting flags, the calibration point list and the OleDb
 * connection con. Device traffic goes through PollFunction, PollFunctionCalibration,
 * PollFunctionWriting and PollFunctionWriting2.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZedGraph;

namespace Gas_Monitor
{
    public partial class Form1 : Form
    {
        private void setZero_Click(object sender, EventArgs e)
        {
            calibrationStart();
            // Stops the timer so it stays off during the calibration exchange. Only
            // viewToolStripMenuItem_Click and radioButton1_CheckedChanged start it again.
            timer.Stop();
            // A RollingPointPairList with capacity 300 keeps only the latest 300 points. Once it
            // is full, each added point drops the oldest one.
            listPointsADCCalibration = new RollingPointPairList(300);
            setZero.Enabled = true;
            setSpan1.Enabled = true;
            // No handler in this file sets setSpan2 back to enabled.
            setSpan2.Enabled = false;
            // Setting the X axis minimum to the current time makes the chart start now instead of
            // at the previous run's range.
            zedGraphControl2.GraphPane.XAxis.Scale.Min = new XDate(DateTime.Now);
            // RemoveAt(0) needs the pane to already hold a curve. With an empty CurveList it
            // throws ArgumentOutOfRangeException.
            zedGraphControl2.GraphPane.CurveList.RemoveAt(0);

            // The new curve is bound to the new list, so points added to listPointsADCCalibration
            // appear on it. It becomes index 0 again, which the cast on the next line relies on.
            zedGraphControl2.GraphPane.AddCurve("ADC", listPointsADCCalibration, Color.Blue, SymbolType.None);

            ((LineItem)zedGraphControl2.GraphPane.CurveList[0]).Line.Width = 2f;


            // AxisChange recomputes the axis ranges for the new curve before Refresh repaints the
            // control.
            zedGraphControl2.GraphPane.AxisChange();

            zedGraphControl2.Refresh();

            // The final argument is 0 here. setSpan1_Click also passes 0, and setSpan2_Click
            // passes the entered span value.
            PollFunctionCalibration(0x1017, 0x7566, 0);

        }

        private void setSpan1_Click(object sender, EventArgs e)
        {
            // Both counts stay 0 when tblCalb has no rows, and 0 lets the quota check below pass.
            int calbCount = 0;
            int calbUsedCount = 0;
            DataTable dtCalb = new DataTable();
            OleDbDataAdapter adCalb = new OleDbDataAdapter("Select * from tblCalb", con);
            // Fill opens con if it is closed and closes it again after reading.
            adCalb.Fill(dtCalb);
            if (dtCalb.Rows.Count > 0)
            {
                // Only the first row is read. The int casts need both columns to hold Int32
                // values; DBNull or another type throws InvalidCastException.
                calbCount = (int)dtCalb.Rows[0]["CalbCount"];
                calbUsedCount = (int)dtCalb.Rows[0]["CalbUsedCount"];
            }
            con.Close();

            // The send date setting is updated before the quota check, so it changes even when the
            // quota stops the step.
            Properties.Settings.Default.CalbSendDate = DateTime.Now.ToString();
            // A CalbCount of 0 means no limit. Example: count 10 with 10 used is blocked, count 10
            // with 9 used continues, and count 0 always continues.
            if (calbCount <= calbUsedCount && calbCount != 0)
            {
                MessageBox.Show("Kalibrasyon sayınız dolmuştur.");
                return;
            }
            calibrationStart();
            timer.Stop();
            listPointsADCCalibration = new RollingPointPairList(300);
            setZero.Enabled = true;
            setSpan1.Enabled = true;
            setSpan2.Enabled = false;
            zedGraphControl2.GraphPane.XAxis.Scale.Min = new XDate(DateTime.Now);
            zedGraphControl2.GraphPane.CurveList.RemoveAt(0);

            zedGraphControl2.GraphPane.AddCurve("ADC", listPointsADCCalibration, Color.Blue, SymbolType.None);

            ((LineItem)zedGraphControl2.GraphPane.CurveList[0]).Line.Width = 2f;


            zedGraphControl2.GraphPane.AxisChange();

            zedGraphControl2.Refresh();

            {
                // con was closed after the quota read, so it is reopened for the two commands. It
                // is still open when this handler returns.
                if(con.State != ConnectionState.Open)
                    con.Open();
                
                // OleDb binds ? placeholders by position, so the parameters below must be added in
                // column order. Their @ names do not affect binding.
                string squery = "INSERT INTO tblCalbSend(serial,customer,tupNo,calDate) values(?,?,?,?);";
                // The UPDATE has no WHERE clause, so it increments CalbUsedCount on every row. It
                // reports 1 affected row only when tblCalb holds exactly one row.
                string sfquery = "UPDATE tblCalb SET CalbUsedCount = CalbUsedCount +1;";


                OleDbCommand sq = new OleDbCommand(squery, con);
                sq.Parameters.AddWithValue("@serial", txtSerialNumber.Text);
                sq.Parameters.AddWithValue("@customer", txtCustomer.Text);
                sq.Parameters.AddWithValue("@tupNo", txtTupNo.Text);
                // The date is written as text in a fixed yyyy-MM-dd HH:mm:ss pattern, independent
                // of the current culture.
                sq.Parameters.AddWithValue("@calDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                OleDbCommand sqf = new OleDbCommand(sfquery, con);
                // The insert runs before the update with no transaction around them. If the update
                // throws, the inserted row remains.
                int isSq = sq.ExecuteNonQuery();
                int isSqf = sqf.ExecuteNonQuery();
                
                // The span1 request goes out only when each statement reports exactly one affected
                // row; otherwise the handler ends silently.
                if (isSq == 1 && isSqf == 1)
                {

                    PollFunctionCalibration(0x1017, 0x4927, 0);
                }
            }
                
        }

        /// <summary>
        /// Unlike the zero and span1 handlers, this one does not call calibrationStart or replace
        /// the chart curve. It also disables all three calibration buttons.
        /// </summary>
        private void setSpan2_Click(object sender, EventArgs e)
        {
            int span2Value = 0;
            // Non-numeric input, such as 12.5 or an empty box, shows lblCalErr, clears the box and
            // puts focus back for re-entry.
            if (int.TryParse(txtSpan2.Text, out span2Value) == false)
            {
                lblCalErr.Visible = true;
                txtSpan2.Text = "";
                txtSpan2.Focus();
                return;
            }
            else
            {
                // Only whole numbers from 0 to 120 pass. For example, 120 is accepted, while 121
                // and -1 are rejected like non-numeric text.
                if (span2Value < 0 || span2Value > 120)
                {
                    lblCalErr.Visible = true;
                    txtSpan2.Text = "";
                    txtSpan2.Focus();
                    return;
                }

            }
            timer.Stop();
            listPointsADCCalibration = new RollingPointPairList(300);
            setZero.Enabled = false;
            setSpan1.Enabled = false;
            setSpan2.Enabled = false;
            zedGraphControl2.GraphPane.XAxis.Scale.Min = new XDate(DateTime.Now);
            // The third argument parses the same text that passed the range check above.
            PollFunctionCalibration(0x1017, 0x5583, ushort.Parse(txtSpan2.Text));
        }

        // Screen kapladığı alanı hesapliyoruz
        private void Form1_Load(object sender, EventArgs e)
        {

            // Screen.GetBounds with an empty rectangle returns the bounds of the screen containing
            // that point, used here as the display size.
            Rectangle workingRectangle = Screen.GetBounds(new Rectangle());

            // Each scale factor is screen size divided by design size. For example, a
            // 1920-pixel-wide screen over a design width of 1280 gives 1.5.
            float ScalingX = (float)(workingRectangle.Width) / SimdikiWidth;
            float ScalingY = (float)(workingRectangle.Height) / SimdikiHeight;

            this.Scale(ScalingX, ScalingY);

            pnlLiveData.Visible = true;
            pnlLiveData.Dock = DockStyle.Fill;
            pnlDataLogging.Visible = false;
            pnlDataGraph.Visible = false;
            pnlCalibration.Visible = false;
            // decimal.Parse throws if the saved SlaveID is empty or not numeric.
            // numericUpDown1_ValueChanged writes this setting back as text.
            numericUpDown1.Value = decimal.Parse(Properties.Settings.Default.SlaveID);

        }

        // device ile bağlanti kurar.
        private void btnStart_Click(object sender, EventArgs e)
        {
            // An empty saved port stops here with a warning, before any connection attempt.
            if (Properties.Settings.Default.CommPort == "")
            {
                MessageBox.Show("Setup menüsünden seri port ayarlarını yapınız.", "UYARI");
                return;
            }
            // Baud rate and timeout are stored as strings; Convert.ToInt32 throws FormatException
            // if either is not numeric. Data bits 8, no parity and one stop bit are fixed.
            if (mb.Open(Properties.Settings.Default.CommPort, Convert.ToInt32(Properties.Settings.Default.BaundRate),
                8, System.IO.Ports.Parity.None, StopBits.One,
                Convert.ToInt32(Properties.Settings.Default.Timeout)))
            {
                // The connection and polling flags are set before StartPoll is called, and only
                // when the mb.Open call returns true.
                isFirst = true;
                isConnected = true;
                DoGUIStatus("Connected");
                btnStart.Enabled = false;
                isPolling = true;
                StartPoll();
                btnGraphStart.Enabled = true;
                btnDataLogStart.Enabled = true;
                pnlDataLogging.Visible = false;
                pnlDataGraph.Visible = false;
                btnStop.Enabled = true;
                radioButton2.Enabled = true;
            }
            else
            {
                // On failure, mb.modbusStatus is shown both in the status area and in a dialog.
                DoGUIStatus(mb.modbusStatus);
                MessageBox.Show("Modbus Exception Response:\r\n" + mb.modbusStatus, "INFO");
            }

        }

        // modbus ile olan bağlanyı keser
        private void btnStop_Click(object sender, EventArgs e)
        {
            // Tear-down order: close the link and stop polling, reset status and buttons, clear
            // graph selections and points, end logging, reset the logger inputs, then end
            // calibration if one is active.
            mb.Close();
            isPolling = false;
            StopPoll();

            isConnected = false;

            DoGUIStatus("Not connected");
            btnStop.Enabled = false;
            btnStart.Enabled = true;
            pnlDataGraph.Visible = false;
            pnlDataLogging.Visible = false;
            pnlLiveData.Visible = true;
            radioButton2.Enabled = false;

            isGraph = false;
            btnGraphStart.Enabled = true;
            btnGraphStop.Enabled = false;
            cbListGraph.Enabled = true;
            // CheckedIndices is copied into an ArrayList first, because unchecking items changes
            // that collection while the loop walks it.
            foreach (int i in new System.Collections.ArrayList(cbListGraph.CheckedIndices))
                cbListGraph.SetItemCheckState(i, CheckState.Unchecked);
            // The three graph point lists are emptied so the next graph run starts without old
            // points.
            listPointsADC.Clear();
            listPointsGCV.Clear();
            listPointsTWA.Clear();

            isLogging = false;
            // logger is null when logging was never started, so Close is skipped in that case.
            if (logger != null)
                logger.Close();

            btnDataLogStart.Enabled = true;
            btnDataLogStop.Enabled = false;

            cbListLogger.Enabled = true;
            numericHour.Enabled = true;
            numericMinutes.Enabled = true;
            numericSeconds.Enabled = true;
            txtLogFile.Text = "";
            numericHour.Value = 0;
            numericMinutes.Value = 0;
            numericSeconds.Value = 0;



            // calibrationStop runs last, and only while isCalibration is true.
            if (isCalibration == true)
            {
                calibrationStop();
            }


        }

        /// <summary>
        /// Shows the logging panel and hides every other panel, the same pattern each menu handler
        /// below follows.
        /// </summary>
        private void dataLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlDataLogging.Visible = true;
            pnlDataLogging.Dock = DockStyle.Fill;
            // While Dock is Fill, the docking layout overrides the location and size set here.
            pnlDataLogging.Location = new System.Drawing.Point(0, 99);
            pnlDataLogging.Size = new System.Drawing.Size(this.Size.Width - 10, this.Size.Height - 160);
            pnlLiveData.Visible = false;
            pnlDataGraph.Visible = false;
            pnlCalibration.Visible = false;
            pnlWrite.Visible = false;
            pnlSertifika.Visible = false;
            pnlEventLog.Visible = false;
        }

        private void calibrationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The timer is stopped only when the device status text begins with SPAN TIME;
            // otherwise it keeps running while the panel shows.
            if (dec.DeviceStatus.StartsWith("SPAN TIME"))
            {
                timer.Stop();
            }
            pnlCalibration.Dock = DockStyle.Fill;
            pnlCalibration.Size = new Size(this.Size.Width - 10, this.Size.Height - 160);
            pnlCalibration.Visible = true;
            // The chart takes the panel width left beside gbCalibration and the full panel height.
            zedGraphControl2.Width = pnlCalibration.Width - gbCalibration.Width;
            zedGraphControl2.Height = pnlCalibration.Height;
            pnlDataGraph.Visible = false;
            pnlLiveData.Visible = false;
            pnlDataLogging.Visible = false;
            pnlWrite.Visible = false;
            pnlSertifika.Visible = false;
            pnlEventLog.Visible = false;

            // Zero and span1 are re-enabled on each visit, while setSpan2 keeps its current state.
            setZero.Enabled = true;
            setSpan1.Enabled = true;
        }

        private void dataGraphToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            pnlDataGraph.Visible = true;
            pnlDataGraph.Size = new Size(this.Size.Width - 10, this.Size.Height - 160);
            pnlDataGraph.Dock = DockStyle.Fill;
            // The chart width is the panel width minus gbDataInfo, so the group box and the chart
            // sit side by side.
            zedGraphControl1.Width = pnlDataGraph.Width - gbDataInfo.Width;
            zedGraphControl1.Height = pnlDataGraph.Height;
            pnlLiveData.Visible = false;
            pnlDataLogging.Visible = false;
            pnlCalibration.Visible = false;
            pnlWrite.Visible = false;
            pnlSertifika.Visible = false;
            pnlEventLog.Visible = false;


        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlLiveData.Visible = true;
            pnlLiveData.Dock = DockStyle.Fill;
            pnlLiveData.Size = new Size(this.Size.Width - 10, this.Size.Height - 50);
            pnlDataLogging.Visible = false;
            pnlDataGraph.Visible = false;
            pnlCalibration.Visible = false;
            pnlWrite.Visible = false;
            pnlSertifika.Visible = false;
            pnlEventLog.Visible = false;
            // Coming back to live data clears isWriting, sets isPolling and restarts the timer,
            // undoing what writeDataToolStripMenuItem_Click and the event-log menu turn off.
            isWriting = false;
            isPolling = true;
            radioButton1.Select();
            timer.Start();

            // During calibration, radioButton2 is disabled and the calibration menu is kept
            // visible.
            if (isCalibration == true)
            {
                radioButton2.Enabled = false;
                calibrationToolStripMenuItem1.Visible = true;
            }
        }

        private void writeDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Polling pauses: the timer is disabled and isWriting is set before one direct
            // PollFunction call.
            timer.Enabled = false;
            isWriting = true;
            PollFunction();
            pnlLiveData.Visible = false;
            pnlWrite.Size = new Size(this.Size.Width - 10, this.Size.Height - 125);
            pnlWrite.Visible = true;
            pnlDataLogging.Visible = false;
            pnlDataGraph.Visible = false;
            pnlCalibration.Visible = false;
            pnlSertifika.Visible = false;
            pnlEventLog.Visible = false;
            // Any saved rate other than 9600 selects index 1.
            if (Properties.Settings.Default.BaundRate == "9600")// 9600,57600
            {
                cbBaudRate.SelectedIndex = 0;
            }
            else
            {
                cbBaudRate.SelectedIndex = 1;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked here.
            saveFileDialog1.ShowDialog();
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            // radioButton2 shows the write and calibration menus, and radioButton1_Click hides
            // them. Polling itself is switched by the CheckedChanged handlers.
            writeDataToolStripMenuItem.Visible = true;
            calibrationToolStripMenuItem1.Visible = true;
        }

        private void radioButton1_Click(object sender, EventArgs e)
        {
            writeDataToolStripMenuItem.Visible = false;
            calibrationToolStripMenuItem1.Visible = false;
        }

        private void btn_gonder_Click(object sender, EventArgs e)
        {
            try
            {
                // waitForm is shown modeless, owned by this form, while PollFunctionWriting runs
                // on the UI thread. Close runs again in finally, so it also runs on the error
                // path.
                this.waitForm.Show(this);
                PollFunctionWriting(0x1017, 0x7327);
                this.waitForm.Close();
            }
            catch (Exception ex)
            {
                // Any exception from the write is reported in a message box instead of
                // propagating.
                MessageBox.Show("Yazma Hatası: " + ex.Message);
            }
            finally
            {
                this.waitForm.Close();
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // This fires both when radioButton2 becomes checked and when it becomes unchecked, and
            // each time it clears isPolling and stops the timer. radioButton1_CheckedChanged then
            // restarts polling when connected.
            isPolling = false;
            timer.Stop();
        }

        private void cbSensorType_SelectedIndexChanged(object sender, EventArgs e)
        {


            // The second column of the selected sensor type row picks the mode. IR unlocks the IR
            // tuning fields; PID and any other value lock them.
            if (((DataRowView)cbSensorType.SelectedItem).Row.ItemArray[1].ToString() == "IR")
            {
                ir_deep_rd_delay.ReadOnly = false;
                ir_peak_rd_delay.ReadOnly = false;
                ir_lamp_period.ReadOnly = false;

                txtIrA.ReadOnly = false;
                txtIrN.ReadOnly = false;
                txtIrAlfa.ReadOnly = false;
                txtIrAlfaN.ReadOnly = false;
                txtIrBeta.ReadOnly = false;
                txtIrBetaN.ReadOnly = false;

                // cbPIDGazTipi is disabled in every branch. Where SelectedIndex is -1, it is left
                // with no selection.
                cbPIDGazTipi.Enabled = false;
                cbSensor.Enabled = true;

                // Binding the full dtGas restores every gas after a PID selection narrowed the
                // list.
                cbGazTipi.DataSource = dtGas;
                cbGazTipi.ValueMember = "code";
                cbGazTipi.DisplayMember = "name";

                cbSensor.DataSource = dtSensor;
                cbSensor.ValueMember = "id";
                cbSensor.DisplayMember = "SENSOR";
                // cbSensor_SelectedIndexChanged skips index 0, so this selection loads no sensor
                // values into the IR fields.
                cbSensor.SelectedIndex = 0;

                cbPIDGazTipi.DataSource = dtPID;
                cbPIDGazTipi.ValueMember = "code";
                cbPIDGazTipi.DisplayMember = "name";
                cbPIDGazTipi.SelectedIndex = -1;
            }
            else if (((DataRowView)cbSensorType.SelectedItem).Row.ItemArray[1].ToString() == "PID")
            {
                ir_deep_rd_delay.ReadOnly = true;
                ir_peak_rd_delay.ReadOnly = true;
                ir_lamp_period.ReadOnly = true;

                txtIrA.ReadOnly = true;
                txtIrN.ReadOnly = true;
                txtIrAlfa.ReadOnly = true;
                txtIrAlfaN.ReadOnly = true;
                txtIrBeta.ReadOnly = true;
                txtIrBetaN.ReadOnly = true;

                cbPIDGazTipi.Enabled = false;
                cbSensor.Enabled = false;
                // For PID, only gas rows whose pid column is '1' are imported into a clone of
                // dtGas. The clone has the same columns and no rows, and the combo binds to that
                // filtered table.
                DataRow[] dr = dtGas.Select("pid = '1'");
                DataTable tblClone = dtGas.Clone();
                foreach (DataRow element in dr)
                {
                    tblClone.ImportRow(element);
                }
                cbGazTipi.DataSource = tblClone;
                cbGazTipi.ValueMember = "code";
                cbGazTipi.DisplayMember = "name";

                cbPIDGazTipi.DataSource = dtPID;
                cbPIDGazTipi.ValueMember = "code";
                cbPIDGazTipi.DisplayMember = "name";

                cbSensor.DataSource = dtSensor;
                cbSensor.ValueMember = "id";
                cbSensor.DisplayMember = "SENSOR";
                cbSensor.SelectedIndex = 0;
            }
            else
            {
                ir_deep_rd_delay.ReadOnly = true;
                ir_peak_rd_delay.ReadOnly = true;
                ir_lamp_period.ReadOnly = true;

                txtIrA.ReadOnly = true;
                txtIrN.ReadOnly = true;
                txtIrAlfa.ReadOnly = true;
                txtIrAlfaN.ReadOnly = true;
                txtIrBeta.ReadOnly = true;
                txtIrBetaN.ReadOnly = true;

                cbPIDGazTipi.Enabled = false;
                cbSensor.Enabled = false;
                cbPIDGazTipi.DataSource = dtPID;
                cbPIDGazTipi.ValueMember = "code";
                cbPIDGazTipi.DisplayMember = "name";
                cbPIDGazTipi.SelectedIndex = -1;
                cbGazTipi.DataSource = dtGas;
                cbGazTipi.ValueMember = "code";
                cbGazTipi.DisplayMember = "name";

                cbSensor.DataSource = dtSensor;
                cbSensor.ValueMember = "id";
                cbSensor.DisplayMember = "SENSOR";
                cbSensor.SelectedIndex = 0;
            }
        }


        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // Polling resumes only while connected. Before the first connection, checking
            // radioButton1 leaves the timer off.
            if (isConnected)
            {
                isPolling = true;
                timer.Start();
            }
        }

        private void btn_Gonder_Device_Click(object sender, EventArgs e)
        {
            try
            {
                // Same wait-form pattern as btn_gonder_Click, but this one writes the full
                // settings block through PollFunctionWriting2.
                this.waitForm.Show(this);
                PollFunctionWriting2(0x1017, 0x7372);
                this.waitForm.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Yazma Hatası: " + ex.Message);
            }
            finally
            {
                this.waitForm.Close();
            }
        }

        private void PollFunctionWriting2(ushort pass, ushort state)
        {


            // Builds 49 registers from address 0 and passes them to mb.SendFc16 with the saved
            // slave id. The layout: pass and state, detector id, two 8-character serials, time
            // stamp, 32 location bytes, flags, year and month, six analog levels, language, model,
            // switches and a 32-bit baud rate.
            ushort start, numRegisters;
            string trace = "";
            start = 0;
            numRegisters = 49;
            short[] response = new short[8];
            // Any register not assigned below stays 0.
            ushort[] values = new ushort[numRegisters];

            values[0] = pass;
            values[1] = state;
            values[2] = ushort.Parse(dedektorId.Value.ToString());
            // Serial text is left-padded with spaces to 8 characters and packed two ASCII bytes
            // per register, high byte first. Text longer than 8 keeps only its first 8 bytes.
            // Example: '1234' becomes '    1234', giving 0x2020, 0x2020, 0x3132, 0x3334.
            byte[] seriNo1 = Encoding.ASCII.GetBytes(baseSeriNo.Text.PadLeft(8, ' '));
            values[3] = (ushort)((seriNo1[0] << 8) | seriNo1[1]);
            values[4] = (ushort)((seriNo1[2] << 8) | seriNo1[3]);
            values[5] = (ushort)((seriNo1[4] << 8) | seriNo1[5]);
            values[6] = (ushort)((seriNo1[6] << 8) | seriNo1[7]);
            byte[] seriNo2 = Encoding.ASCII.GetBytes(txtSensorSeriNo.Text.PadLeft(8, ' '));
            values[7] = (ushort)((seriNo2[0] << 8) | seriNo2[1]);
            values[8] = (ushort)((seriNo2[2] << 8) | seriNo2[3]);
            values[9] = (ushort)((seriNo2[4] << 8) | seriNo2[5]);
            values[10] = (ushort)((seriNo2[6] << 8) | seriNo2[7]);
            DateTime now = DateTime.Now;
            // The year is stored as an offset from 2000.
            int yyyy = now.Year - 2000;
            int MM = now.Month;
            int dd = now.Day;
            int hh = now.Hour;
            int mm = now.Minute;
            int ss = now.Second;
            // Date and time take two bytes per register: year and month, day and 0, hour and
            // minute, second and 0. Example: at 14:05:09, values[13] is 0x0E05 and values[14] is
            // 0x0900.
            values[11] = (ushort)((((byte)yyyy << 8)) | ((byte)MM));
            values[12] = (ushort)(((byte)dd << 8));
            values[13] = (ushort)((((byte)hh << 8)) | ((byte)mm));
            values[14] = (ushort)(((byte)ss << 8));

            // Only the first 32 of the 33 buffer bytes are packed into values[15] to values[30].
            // Bytes past the text stay 0.
            byte[] locText = new byte[33];
            byte[] byteLocText = Encoding.ASCII.GetBytes(txtLoc.Text);
            for (int i = 0; i < byteLocText.Length; i++)
            {
                locText[i] = byteLocText[i];
            }
            for (int i = 0; i < 16; i++)
                values[15 + i] = (ushort)((locText[2 * i] << 8) | locText[(2 * i) + 1]);
            // Checkbox flags are 1 when checked and otherwise stay 0.
            if (cbTestWarning.Checked)
                values[31] = 1;
            if (cbZeroSpread.Checked)
                values[32] = 1;

            // An empty manufacture date falls back to '2000/00', giving 0 and 0. Otherwise the
            // text must be year/month: the year minus 2000 goes to values[33], and a year below
            // 2000 makes ushort.Parse throw.
            string[] xtrmManDate = txtXtrmManDate.Text == "" ? (("2000/00").Split('/')) : (txtXtrmManDate.Text).Split('/');
            int yearData = int.Parse(xtrmManDate[0]) - 2000;
            values[33] = ushort.Parse(yearData.ToString());
            values[34] = ushort.Parse(xtrmManDate[1]);
            // Analog levels are multiplied by 10 and truncated toward zero, so 4.25 becomes 42. A
            // negative result makes ushort.Parse throw.
            int faultLevel = (int)(nAnalogOutLevel1Fault.Value * 10);
            values[35] = ushort.Parse(faultLevel.ToString());
            int warmingUpLevel = (int)(nAnalogOutLevel1WarmUp.Value * 10);
            values[36] = ushort.Parse(warmingUpLevel.ToString());
            int calibrationLevel = (int)(nAnalogOutLevel2Calibration.Value * 10);
            values[37] = ushort.Parse(calibrationLevel.ToString());
            int inhibitLevel = (int)(nAnalogOutLevel2Inhibit.Value * 10);
            values[38] = ushort.Parse(inhibitLevel.ToString());
            int overrangeLevel = (int)(nAnalogOutLevel3OverRange.Value * 10);
            values[39] = ushort.Parse(overrangeLevel.ToString());
            int zeroLevel = (int)(nAnalogOutLevel3Zero.Value * 10);
            values[40] = ushort.Parse(zeroLevel.ToString());
            // values[41] is 1 when rbLanguageTur is checked, and values[42] is 1 when
            // rbDedektorModeliPQD is checked. Each stays 0 otherwise.
            if (rbLanguageEng.Checked)
                values[41] = 0;
            if (rbLanguageTur.Checked)
                values[41] = 1;
            if (rbDedektorModeliPQD.Checked)
                values[42] = 1;
            if (rbDedektorModeliPQN.Checked)
                values[42] = 0;
            if (cbRS485HataIptal.Checked)
                values[43] = 1;
            else
                values[43] = 0;
            if (cbRoleHataIptal.Checked)
                values[44] = 1;
            else
                values[44] = 0;
            // Both rates are split into four bytes, most significant first: 9600 is 0x00002580 and
            // 57600 is 0x0000E100.
            int val = 9600;
            var rb96 = new byte[4];
            rb96[0] = (byte)(val >> 24);
            rb96[1] = (byte)(val >> 16);
            rb96[2] = (byte)(val >> 8);
            rb96[3] = (byte)(val);
            val = 57600;
            var rb576 = new byte[4];
            rb576[0] = (byte)(val >> 24);
            rb576[1] = (byte)(val >> 16);
            rb576[2] = (byte)(val >> 8);
            rb576[3] = (byte)(val);

            // The high word goes to values[45] and the low word to values[46], so 57600 gives 0
            // and 0xE100. Any selection other than 9600 is written as 57600.
            if (cbBaudRate.SelectedItem.ToString() == "9600")
            {
                values[46] = (ushort)((rb96[2] << 8) | rb96[3]);
                values[45] = (ushort)((rb96[0] << 8) | rb96[1]);
            }
            else
            {
                values[46] = (ushort)((rb576[2] << 8) | rb576[3]);
                values[45] = (ushort)((rb576[0] << 8) | rb576[1]);
            }
            if (cbKalibrasyonHataIptal.Checked)
                values[47] = 1;
            else
                values[47] = 0;
            if (cbPilHataIptal.Checked)
                values[48] = 1;
            else
                values[48] = 0;
            try
            {
                // SendFc16 is called again each time it returns false. An exception leaves the
                // loop and is shown in the status area.
                while (!mb.SendFc16(Convert.ToByte(Properties.Settings.Default.SlaveID), start, numRegisters, values, ref response, ref trace))
                {

                }
            }
            catch (Exception exc)
            {
                DoGUIStatus("Error in modbus read: " + exc.Message);
            }

            // Success is judged only by the trace text being exactly 'Read successful'.
            if (trace == "Read successful")
            {
                DoGUIStatus("Yazma başarılı.");
                // The chosen baud rate is saved to settings only when mb.Close returns true.
                // PollFunction then runs after a 2-second pause that blocks the UI thread.
                if (mb.Close())
                {
                    Properties.Settings.Default.BaundRate = cbBaudRate.SelectedItem.ToString();
                    Thread.Sleep(2000);
                    PollFunction();
                }
            }
            else
            {
                // A timeout shows the trace the same way as other failures; that branch only
                // returns earlier.
                if (trace == "The operation has timed out.")
                {
                    DoGUIStatus(trace);
                    MessageBox.Show(trace, "Alert");
                    return;
                }
                DoGUIStatus(trace);
                MessageBox.Show(trace, "Alert");
            }
        }

        private void sertifikaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlSertifika.Dock = DockStyle.Fill;
            pnlSertifika.Visible = true;
            pnlDataLogging.Visible = false;
            pnlLiveData.Visible = false;
            pnlDataGraph.Visible = false;
            pnlCalibration.Visible = false;
            pnlWrite.Visible = false;
            pnlEventLog.Visible = false;
            // Certificate fields are reloaded from settings each time the panel opens, replacing
            // any text typed earlier.
            txtSStandartlar.Text = Properties.Settings.Default.Standartlar;
            txtGazNo.Text = Properties.Settings.Default.GazNo;
            txtTupSeriNo.Text = Properties.Settings.Default.TupSeriNo;
            txtTupKontrol.Text = Properties.Settings.Default.TupKontrol;
            txtDolumTarihi.Text = Properties.Settings.Default.DolumTarihi;
            txtKalibrasyonuYapan.Text = Properties.Settings.Default.KalibrasyonuYapan;
            folderBrowserDialog1.SelectedPath = Properties.Settings.Default.Path;
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // The slave id is saved as text on every change. Form1_Load and PollFunctionWriting2
            // parse it back.
            Properties.Settings.Default.SlaveID = numericUpDown1.Value.ToString();
        }

        private void cbGazTipi_SelectedValueChanged(object sender, EventArgs e)
        {
            // Fills relative_sens with reference gases: isobutylene for PID, otherwise methane,
            // pentane and propane. The selected gas is added unless already listed, and the first
            // item is selected.
            if (cbSensorType.SelectedItem != null)
                if (((DataRowView)cbSensorType.SelectedItem).Row.ItemArray[1].ToString() == "PID")
                {
                    // The gas row is found by matching code to SelectedValue. If no row matches,
                    // relative_sens is left unchanged.
                    DataRow[] dr = dtGas.Select("code = '" + ((ComboBox)sender).SelectedValue + "'");
                    if (dr.Length > 0)
                    {
                        relative_sens.Items.Clear();
                        // 'en' adds the name column and any other dilSecimi value adds isim. The
                        // skip test always compares isim, so it works the same in both languages.
                        if (dilSecimi == "en")
                        {
                            relative_sens.Items.Add("ISOBUTYLENE");
                            if (dr[0]["isim"].ToString().Trim() != "İZO BÜTİLEN")
                            {
                                relative_sens.Items.Add(dr[0]["name"].ToString().Trim());
                            }
                        }
                        else
                        {
                            relative_sens.Items.Add("İZO BÜTİLEN");
                            if (dr[0]["isim"].ToString().Trim() != "İZO BÜTİLEN")
                            {
                                relative_sens.Items.Add(dr[0]["isim"].ToString().Trim());
                            }
                        }
                        relative_sens.SelectedIndex = 0;
                    }

                }
                else
                {
                    DataRow[] dr = dtGas.Select("code = '" + ((ComboBox)sender).SelectedValue + "'");
                    if (dr.Length > 0)
                    {
                        relative_sens.Items.Clear();
                        if (dilSecimi == "en")
                        {
                            relative_sens.Items.Add("METHANE");
                            relative_sens.Items.Add("N-PENTANE");
                            relative_sens.Items.Add("PROPANE");
                            // Example: if isim is PROPAN, the list stays at three items. For any
                            // other gas, its name becomes the fourth item.
                            if (dr[0]["isim"].ToString().Trim() != "METAN"
                                && dr[0]["isim"].ToString().Trim() != "PENTAN"
                                && dr[0]["isim"].ToString().Trim() != "PROPAN")
                            {
                                relative_sens.Items.Add(dr[0]["name"].ToString().Trim());
                            }
                        }
                        else
                        {
                            relative_sens.Items.Add("METAN");
                            relative_sens.Items.Add("PENTAN");
                            relative_sens.Items.Add("PROPAN");
                            if (dr[0]["isim"].ToString().Trim() != "METAN"
                                && dr[0]["isim"].ToString().Trim() != "PENTAN"
                                && dr[0]["isim"].ToString().Trim() != "PROPAN")
                            {
                                relative_sens.Items.Add(dr[0]["isim"].ToString().Trim());
                            }
                        }

                        relative_sens.SelectedIndex = 0;
                    }
                }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Application.Exit closes every open form, including any FrmUserReport windows.
            Application.Exit();
        }

        private void kullanıcıRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click opens another modeless report window.
            FrmUserReport frmUserReport = new FrmUserReport();
            frmUserReport.Show();
        }

        private void btnTemizHava_Click(object sender, EventArgs e)
        {
            // Averages five readings. isOlcumTemizHava stays set while PollFunction runs five
            // times, and after each call the number in txtTemizHavaSonuc is parsed and added to
            // the sum.
            isOlcumTemizHava = true;
            decimal sum;
            sum = 0;
            txtTemizHavaSonuc.Visible = false;
            for (int i = 0; i < 5; i++)
            {

                PollFunction();
                // decimal.Parse uses the current culture and throws on an empty or non-numeric
                // box.
                sum = sum + decimal.Parse(txtTemizHavaSonuc.Text);
            }
            // Example: readings 1, 2, 3, 4 and 5 give 15 / 5 = 3.
            txtTemizHavaSonuc.Text = (sum / 5).ToString();
            txtTemizHavaSonuc.Visible = true;
            isOlcumTemizHava = false;
        }

        private void btnOkuduguDeger_Click(object sender, EventArgs e)
        {
            // Copies the entered value as text, without parsing or range checks.
            txtOkuduguDegerSonuc.Text = txtOkuduguDegerDeger.Text;
            txtOkuduguDegerSonuc.Visible = true;
        }

        private void btnSpanGazi_Click(object sender, EventArgs e)
        {
            // Same five-sample average as btnTemizHava_Click, using isOlcumSpan and
            // txtSpanGaziSonuc.
            isOlcumSpan = true;

            decimal sum;
            sum = 0;
            txtSpanGaziSonuc.Visible = false;
            for (int i = 0; i < 5; i++)
            {

                PollFunction();
                sum = sum + decimal.Parse(txtSpanGaziSonuc.Text);
            }
            txtSpanGaziSonuc.Text = (sum / 5).ToString();
            txtSpanGaziSonuc.Visible = true;
            isOlcumSpan = false;
        }

        private void btnDogrulamaGazi_Click(object sender, EventArgs e)
        {
            // Same five-sample average, using isOlcumDogrulama and txtDogrulamaGaziSonuc.
            isOlcumDogrulama = true;
            decimal sum;
            sum = 0;
            txtDogrulamaGaziSonuc.Visible = false;
            for (int i = 0; i < 5; i++)
            {

                PollFunction();
                sum = sum + decimal.Parse(txtDogrulamaGaziSonuc.Text);
            }

            txtDogrulamaGaziSonuc.Text = (sum / 5).ToString();
            txtDogrulamaGaziSonuc.Visible = true;

            isOlcumDogrulama = false;
        }

        private void cbSensor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 loads nothing, so the IR fields keep their previous text.
            if (((System.Windows.Forms.ComboBox)sender).SelectedIndex != 0)
            {
                DataRow[] dr = dtSensor.Select("id = '" + ((System.Windows.Forms.ComboBox)sender).SelectedValue + "'");
                if (dr.Length > 0)
                {
                    // Stored values use a comma as the decimal mark, which is swapped for the
                    // current culture's separator. For example, '0,25' becomes '0.25' under a
                    // culture that uses a point.
                    string provider = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    ir_peak_rd_delay.Text = dr[0]["peak"].ToString().Trim().Replace(",", provider);
                    ir_deep_rd_delay.Text = dr[0]["deep"].ToString().Trim().Replace(",", provider);
                    ir_lamp_period.Text = dr[0]["period"].ToString().Trim().Replace(",", provider);

                    txtIrA.Text = dr[0]["a"].ToString().Trim().Replace(",", provider);
                    txtIrN.Text = dr[0]["n"].ToString().Trim().Replace(",", provider);
                    txtIrAlfa.Text = dr[0]["alfaPos"].ToString().Trim().Replace(",", provider);
                    txtIrAlfaN.Text = dr[0]["alfaNeg"].ToString().Trim().Replace(",", provider);
                    txtIrBeta.Text = dr[0]["betaPos"].ToString().Trim().Replace(",", provider);
                    txtIrBetaN.Text = dr[0]["betaNeg"].ToString().Trim().Replace(",", provider);

                    txtIR_THERMISTOR_RES.Text = dr[0]["ntc"].ToString().Trim().Replace(",", provider);
                    txtIR_THERMISTOR_BETA.Text = dr[0]["ntcbeta"].ToString().Trim().Replace(",", provider);

                }

            }
        }

        private void olayKayıtlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Disables the timer and unbinds the grid, so the event log opens with no rows.
            timer.Enabled = false;
            pnlLiveData.Visible = false;

            dataGridView1.DataSource = null;

            pnlWrite.Visible = false;
            pnlDataLogging.Visible = false;
            pnlDataGraph.Visible = false;
            pnlCalibration.Visible = false;
            pnlSertifika.Visible = false;
            // Panel and grid sizes are derived from the form size, with the grid 65 pixels
            // narrower and 125 shorter than the panel.
            pnlEventLog.Size = new Size(this.Size.Width - 10, this.Size.Height - 125);
            dataGridView1.Size = new Size(this.Size.Width - 75, this.Size.Height - 250);
            pnlEventLog.Visible = true;
        }
    }
}
