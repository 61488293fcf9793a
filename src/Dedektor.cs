/*
 * Holds one detector's readings and settings in memory, each kept as a plain string with no
 * parsing, conversion or validation. A caller writes values through the public properties and
 * later reads them back unchanged. Every property is a bare get/set pair over one private field,
 * so this object is only a snapshot of whatever was last stored. Several properties expose a field
 * under a different name, such as DateTime over DATE_YEAR_MON. The nested enum sits beside this
 * data, but no field or property in the class refers to it.
 */
using System;

namespace Gas_Monitor
{
    /// <summary>
    /// The class is internal, so only code in the same assembly can use it. It has no declared
    /// constructor, so the implicit parameterless one applies, and every field starts as null. A
    /// getter returns null until its setter has run at least once. There is no locking, so
    /// concurrent callers each see whichever string reference was stored last.
    /// </summary>
    internal class Dedektor
    {
        /// <summary>
        /// The enum is int-based with four named members and distinct values. A cast from any other
        /// int still compiles and yields an unnamed value, so a caller converting raw numbers must
        /// check membership itself, for example with Enum.IsDefined. SENSOR_TYPE below is a string
        /// and is not tied to this enum anywhere in the class.
        /// </summary>
        public enum eSensorCardType : int
        {
            INFRARED_SENSOR         = 0x4576, 
            ELECTRO_CHEM_SENSOR     = 0x8844, 
            CATALYTIC_SENSOR        = 0x6522, 
            SEMICONDUCTOR_SENSOR    = 0x1906
        }

        /// <summary>
        /// Several fields below have no property and are never read or written in this class:
        /// DATE_DAY, TIME_HOUR_MIN, TIME_SEC, FAULT_STATUS_END, FAULT_STATUS, the three
        /// ALARMn_CONFIG fields, FW_VERSION_2, FW_DATE_2, Baud_Rate, the DET_SER_NUMB and
        /// SERAIL_NUMBER fields after the first pair, LOC_STRNG_END and CALB_DATE_DAY_HOUR. They
        /// stay null for the object's lifetime.
        /// </summary>
        private string DEVICE_STATUS;
        /// <summary>
        /// GAS_CONCT_VALUE and GAS_CONCT_PERCENT are stored independently. Setting one never
        /// updates the other, so a caller that needs both to agree must write both.
        /// </summary>
        private string GAS_CONCT_VALUE;
        private string GAS_CONCT_PERCENT;
        private string L_TWA_VALUE;
        private string S_TWA_VALUE;
        private string READ_ADC_VALUE;
        private string SENSOR_TEMP;
        private string IN_VOL_VALUE;
        private string CURRENT_OUTPUT;
        private string CUR_LINE_RESISTOR;
        /// <summary>
        /// DATE_YEAR_MON is the only date or time field that has a property, and that property is
        /// named DateTime. The day, hour-minute and second fields next to it have no accessor.
        /// </summary>
        private string DATE_YEAR_MON;
        private string DATE_DAY;
        private string TIME_HOUR_MIN;
        private string TIME_SEC;
        /// <summary>
        /// FAULT_STATUS_STR is the field behind the FaultStatus property. FAULT_STATUS further down
        /// shares the name but is a different field, and assigning FaultStatus never changes it.
        /// </summary>
        private string FAULT_STATUS_STR;
        private string FAULT_STATUS_END;
        private string SELF_TEST_REGISTER;
        private string SPAN_SET_TIME_OUT;
        private string CALIBRATION_TIME;
        private string SENSOR_VOL_VALUE;
        private string LAMP_VOL_VALUE;
        private string FAULT_STATUS;
        private string ALARM1_CONFIG;
        /// <summary>
        /// Each alarm has four per-alarm strings: relay, direction, off-delay and auto-reset. The
        /// level of each alarm is held separately in ALARMn_LEVEL, and its hysteresis in
        /// AnHisterisizR. All three groups are independent fields with no link in code.
        /// </summary>
        private string Alarm1_Relay;
        private string Alarm1_Direction;
        private string Alarm1_OffDelay;
        private string Alarm1_AutoReset;
        private string ALARM2_CONFIG;
        private string Alarm2_Relay;
        private string Alarm2_Direction;
        private string Alarm2_OffDelay;
        private string Alarm2_AutoReset;
        private string ALARM3_CONFIG;
        private string Alarm3_Relay;
        private string Alarm3_Direction;
        private string Alarm3_OffDelay;
        private string Alarm3_AutoReset;
        /// <summary>
        /// There are two analog-output strings for each of three levels, and each one has a
        /// property with the same words minus the underscores.
        /// </summary>
        private string Analog_Out_Level1_FaultState;
        private string Analog_Out_Level1_WarmUp;
        private string Analog_Out_Level2_Calibration;
        private string Analog_Out_Level2_Inhibit;
        private string Analog_Out_Level3_OverRange;
        private string Analog_Out_Level3_Zero;
        /// <summary>
        /// SENSOR_TYPE holds whatever text the caller supplies. Nothing converts it to or from
        /// eSensorCardType.
        /// </summary>
        private string SENSOR_TYPE;
        private string GAS_TYPE;
        private string MEASR_UNIT;
        private string MAX_MEASR_RANGE;
        private string MAX_MEASR_VOLUME;
        private string RELATIVE_SENS;
        private string ALARM1_LEVEL;
        private string ALARM2_LEVEL;
        private string ALARM3_LEVEL;
        private string SCALING_FACTOR;
        private string IR_PEAK_RD_DELAY;
        private string IR_DEEP_RD_DELAY;
        private string IR_LAMP_PERIOD;
        /// <summary>
        /// Only FW_VERSION_1 and FW_DATE_1 are reachable, through FwVersion and FwDateTime.
        /// </summary>
        private string FW_VERSION_1;
        private string FW_VERSION_2;
        private string FW_DATE_1;
        private string FW_DATE_2;
        private string Display_Language;
        private string Baud_Rate;
        private string DEDECTOR_MODEL;
        private string MAN_ID;
        /// <summary>
        /// Only the first field of each serial-number group has a property: DET_SER_NUMB1_2 through
        /// BaseSeriNo and SERAIL_NUMBER1_2 through SerialNumber.
        /// </summary>
        private string DET_SER_NUMB1_2;
        private string DET_SER_NUMB3_4;
        private string DET_SER_NUMB5_6;
        private string DET_SER_NUMB7_8;
        private string SERAIL_NUMBER1_2;
        private string SERAIL_NUMBER3_4;
        private string SERAIL_NUMBER5_6;
        private string SERAIL_NUMBER7_8;
        /// <summary>
        /// LOC_STRNG_STRT is exposed as LocStrng. LOC_STRNG_END, declared further down, has no
        /// property.
        /// </summary>
        private string LOC_STRNG_STRT;
        private string Xtrm_Config_BumpTest;
        private string Xtrm_Config_Zero;
        /// <summary>
        /// These four fields are exposed by properties whose names are the field name plus a
        /// trailing 1, such as RS485_FLT_INHIBIT1. The 1 is needed because a property cannot reuse
        /// the name of a field in the same class.
        /// </summary>
        private string RS485_FLT_INHIBIT;
        private string RELAY_CARD_FLT_INHIBIT;
        private string CALIBRASYON_DUE;
        private string BATERY_FAULT;
        private string TEST_DATE_YEAR_MONTH;
        private string TEST_DATE_DATE_CYCLE;
        private string LOC_STRNG_END;
        private string ZERO_VAL;
        private string SPAN_VAL;
        private string SPAN_TEMP;
        private string CALB_CONC_VAL;
        /// <summary>
        /// CALB_DATE_YEAR_MONTH is the field behind CalbDateTime. CALB_DATE_DAY_HOUR on the next
        /// line has no accessor.
        /// </summary>
        private string CALB_DATE_YEAR_MONTH;
        private string CALB_DATE_DAY_HOUR;
        private string CALB_DURATION;
        private string SECOND_SPAN_VAL;
        /// <summary>
        /// The IR thermistor and IR_CO_ coefficient values are kept as text, like every other
        /// field. Any arithmetic on them has to parse them first.
        /// </summary>
        private string IR_THERMISTOR_RES;
        private string IR_THERMISTOR_BETA;
        private string IR_CO_A;
        private string IR_CO_N;
        private string IR_CO_AL_POS;
        private string IR_CO_AL_NEG;
        private string IR_CO_BET_POS;
        private string IR_CO_BET_NEG;
        private string Sensor_Man_Date;
        private string Xtrm_Man_Date;
        /// <summary>
        /// The three hysteresis fields pair with the alarm levels by number only. The class does
        /// not compare or limit them against the levels.
        /// </summary>
        private string A1HisterisizR;
        private string A2HisterisizR;
        private string A3HisterisizR;
        /// <summary>
        /// PID_register and SENSORGERILIMI are exposed as PID_register1 and SensorGerilimi. The
        /// first needs the trailing 1 because its field name already uses the mixed-case form.
        /// </summary>
        private string PID_register;
        private string SENSORGERILIMI;

        /// <summary>
        /// Each property returns its field exactly as stored and assigns the incoming reference
        /// directly. Null, empty or whitespace strings are accepted without complaint. Because .NET
        /// strings are immutable, storing the reference cannot be changed later by the caller's own
        /// copy.
        /// </summary>
        public string DeviceStatus             { get { return DEVICE_STATUS;                 } set { DEVICE_STATUS = value; } }
        public string GasConctValue            { get { return GAS_CONCT_VALUE;               } set { GAS_CONCT_VALUE = value; } }
        public string GasConctPercent          { get { return GAS_CONCT_PERCENT;             } set { GAS_CONCT_PERCENT = value; } }
        public string LTwaValue                { get { return L_TWA_VALUE;                   } set { L_TWA_VALUE = value; } }
        public string STwaValue                { get { return S_TWA_VALUE;                   } set { S_TWA_VALUE = value; } }
        public string ReadAdcValue             { get { return READ_ADC_VALUE;                } set { READ_ADC_VALUE = value; } }
        public string SensorTemp               { get { return SENSOR_TEMP;                   } set { SENSOR_TEMP = value; } }
        public string InVolValue               { get { return IN_VOL_VALUE;                  } set { IN_VOL_VALUE = value; } }
        public string CurrentOutput            { get { return CURRENT_OUTPUT;                } set { CURRENT_OUTPUT = value; } }
        public string CurLineResistor          { get { return CUR_LINE_RESISTOR;             } set { CUR_LINE_RESISTOR = value; } }
        /// <summary>
        /// The property named DateTime hides the System.DateTime type inside this class. Within the
        /// class body, a bare DateTime means this string property, so code here that needs the type
        /// must write System.DateTime.
        /// </summary>
        public string DateTime                 { get { return DATE_YEAR_MON;                 } set { DATE_YEAR_MON = value; } }
        /// <summary>
        /// FaultStatus reads and writes FAULT_STATUS_STR, not FAULT_STATUS.
        /// </summary>
        public string FaultStatus              { get { return FAULT_STATUS_STR;              } set { FAULT_STATUS_STR = value; } }
        public string SelfTestRegister         { get { return SELF_TEST_REGISTER;            } set { SELF_TEST_REGISTER = value; } }
        public string SpanSetTime              { get { return SPAN_SET_TIME_OUT;             } set { SPAN_SET_TIME_OUT = value; } }
        public string CalibrationTime          { get { return CALIBRATION_TIME;              } set { CALIBRATION_TIME = value; } }
        public string SensorVolValue           { get { return SENSOR_VOL_VALUE;              } set { SENSOR_VOL_VALUE = value; } }
        public string LampVolValue             { get { return LAMP_VOL_VALUE;                } set { LAMP_VOL_VALUE = value; } }
        /// <summary>
        /// SensorType accepts any string. For example, assigning "x" stores "x", and no check
        /// against eSensorCardType happens.
        /// </summary>
        public string SensorType               { get { return SENSOR_TYPE;                   } set { SENSOR_TYPE = value; } }
        public string GasType                  { get { return GAS_TYPE;                      } set { GAS_TYPE = value; } }
        public string MeasrUnit                { get { return MEASR_UNIT;                    } set { MEASR_UNIT = value; } }
        public string MaxMeasrRange            { get { return MAX_MEASR_RANGE;               } set { MAX_MEASR_RANGE = value; } }
        public string MaxMeasrVolume           { get { return MAX_MEASR_VOLUME;              } set { MAX_MEASR_VOLUME = value; } }
        public string RelativeSens             { get { return RELATIVE_SENS;                 } set { RELATIVE_SENS = value; } }
        /// <summary>
        /// The alarm properties map one-to-one to their fields by number. For example,
        /// Alarm2OffDelay touches only Alarm2_OffDelay and never the alarm 1 or 3 fields.
        /// </summary>
        public string Alarm1Level              { get { return ALARM1_LEVEL;                  } set { ALARM1_LEVEL = value; } }
        public string Alarm1Relay              { get { return Alarm1_Relay;                  } set { Alarm1_Relay = value; } }
        public string Alarm1Direction          { get { return Alarm1_Direction;              } set { Alarm1_Direction = value; } }
        public string Alarm1OffDelay           { get { return Alarm1_OffDelay;               } set { Alarm1_OffDelay = value; } }
        public string Alarm1AutoReset          { get { return Alarm1_AutoReset;              } set { Alarm1_AutoReset = value; } }
        public string Alarm2Level              { get { return ALARM2_LEVEL;                  } set { ALARM2_LEVEL = value; } }
        public string Alarm2Relay              { get { return Alarm2_Relay;                  } set { Alarm2_Relay = value; } }
        public string Alarm2Direction          { get { return Alarm2_Direction;              } set { Alarm2_Direction = value; } }
        public string Alarm2OffDelay           { get { return Alarm2_OffDelay;               } set { Alarm2_OffDelay = value; } }
        public string Alarm2AutoReset          { get { return Alarm2_AutoReset;              } set { Alarm2_AutoReset = value; } }
        public string Alarm3Level              { get { return ALARM3_LEVEL;                  } set { ALARM3_LEVEL = value; } }
        public string Alarm3Relay              { get { return Alarm3_Relay;                  } set { Alarm3_Relay = value; } }
        public string Alarm3Direction          { get { return Alarm3_Direction;              } set { Alarm3_Direction = value; } }
        public string Alarm3OffDelay           { get { return Alarm3_OffDelay;               } set { Alarm3_OffDelay = value; } }
        public string Alarm3AutoReset          { get { return Alarm3_AutoReset;              } set { Alarm3_AutoReset = value; } }
        public string ScalingFactor            { get { return SCALING_FACTOR;                } set { SCALING_FACTOR = value; } }
        public string IrPeakRdDelay            { get { return IR_PEAK_RD_DELAY;              } set { IR_PEAK_RD_DELAY = value; } }
        public string IrDeepRdDelay            { get { return IR_DEEP_RD_DELAY;              } set { IR_DEEP_RD_DELAY = value; } }
        public string IrLampPeriod             { get { return IR_LAMP_PERIOD;                } set { IR_LAMP_PERIOD = value; } }
        /// <summary>
        /// FwVersion and FwDateTime cover only the first of each pair of firmware fields.
        /// FW_VERSION_2 and FW_DATE_2 stay null.
        /// </summary>
        public string FwVersion                { get { return FW_VERSION_1;                  } set { FW_VERSION_1 = value; } }
        public string FwDateTime               { get { return FW_DATE_1;                     } set { FW_DATE_1 = value; } }
        /// <summary>
        /// BaseSeriNo and SerialNumber each return one field. No property concatenates the
        /// remaining serial-number pieces.
        /// </summary>
        public string BaseSeriNo               { get { return DET_SER_NUMB1_2;               } set { DET_SER_NUMB1_2 = value; } }
        public string SerialNumber             { get { return SERAIL_NUMBER1_2;              } set { SERAIL_NUMBER1_2 = value; } }
        public string LocStrng                 { get { return LOC_STRNG_STRT;                } set { LOC_STRNG_STRT = value; } }
        public string ManId                    { get { return MAN_ID;                        } set { MAN_ID = value; } }
        public string ZeroVal                  { get { return ZERO_VAL;                      } set { ZERO_VAL = value; } }
        public string SpanVal                  { get { return SPAN_VAL;                      } set { SPAN_VAL = value; } }
        public string SpanTemp                 { get { return SPAN_TEMP;                     } set { SPAN_TEMP = value; } }
        public string CalbConcVal              { get { return CALB_CONC_VAL;                 } set { CALB_CONC_VAL = value; } }
        /// <summary>
        /// CalbDateTime returns CALB_DATE_YEAR_MONTH alone. A caller wanting more than that one
        /// stored string gets nothing more from this class.
        /// </summary>
        public string CalbDateTime             { get { return CALB_DATE_YEAR_MONTH;          } set { CALB_DATE_YEAR_MONTH = value; } }
        public string CalbDuration             { get { return CALB_DURATION;                 } set { CALB_DURATION = value; } }
        public string SecondSpanVal            { get { return SECOND_SPAN_VAL;               } set { SECOND_SPAN_VAL = value; } }
        public string DeviceModel              { get { return DEDECTOR_MODEL;                } set { DEDECTOR_MODEL = value; } }
        /// <summary>
        /// TestDate maps to TEST_DATE_YEAR_MONTH and TestDateCycle maps to TEST_DATE_DATE_CYCLE.
        /// The two are stored and returned independently.
        /// </summary>
        public string TestDate                 { get { return TEST_DATE_YEAR_MONTH;          } set { TEST_DATE_YEAR_MONTH = value; } }
        public string TestDateCycle            { get { return TEST_DATE_DATE_CYCLE;          } set { TEST_DATE_DATE_CYCLE = value; } }
        public string IrCOA                    { get { return IR_CO_A;                       } set { IR_CO_A = value; } }
        public string IrCON                    { get { return IR_CO_N;                       } set { IR_CO_N = value; } }
        public string IrCOALPos                { get { return IR_CO_AL_POS;                  } set { IR_CO_AL_POS = value; } }
        public string IrCOALNeg                { get { return IR_CO_AL_NEG;                  } set { IR_CO_AL_NEG = value; } }
        public string IrCOBetPos               { get { return IR_CO_BET_POS;                 } set { IR_CO_BET_POS = value; } }
        public string IrCOBetNeg               { get { return IR_CO_BET_NEG;                 } set { IR_CO_BET_NEG = value; } }
        public string IrThermistorRes          { get { return IR_THERMISTOR_RES;             } set { IR_THERMISTOR_RES = value; } }
        public string IrThermistorBeta         { get { return IR_THERMISTOR_BETA;            } set { IR_THERMISTOR_BETA = value; } }
        /// <summary>
        /// Some of these lines have uneven spacing to fit the longer names, but each is the same
        /// plain pass-through as the rest.
        /// </summary>
        public string AnalogOutLevel1FaultState{ get { return Analog_Out_Level1_FaultState;  } set { Analog_Out_Level1_FaultState = value; } }
        public string AnalogOutLevel1WarmUp    { get { return Analog_Out_Level1_WarmUp;      } set { Analog_Out_Level1_WarmUp = value; } }
        public string AnalogOutLevel2Calibration{get { return Analog_Out_Level2_Calibration;} set { Analog_Out_Level2_Calibration = value; } }
        public string AnalogOutLevel2Inhibit   { get { return Analog_Out_Level2_Inhibit;     } set { Analog_Out_Level2_Inhibit = value; } }
        public string AnalogOutLevel3OverRange { get { return Analog_Out_Level3_OverRange;   } set { Analog_Out_Level3_OverRange = value; } }
        public string AnalogOutLevel3Zero      { get { return Analog_Out_Level3_Zero;        } set { Analog_Out_Level3_Zero = value; } }
        public string XtrmConfigBumpTest       { get { return Xtrm_Config_BumpTest;          } set { Xtrm_Config_BumpTest = value; } }
        public string XtrmConfigZero           { get { return Xtrm_Config_Zero;              } set { Xtrm_Config_Zero = value; } }
        public string DisplayLanguage          { get { return Display_Language;              } set { Display_Language = value; } }
        public string SensorManDate            { get { return Sensor_Man_Date;               } set { Sensor_Man_Date = value; } }
        public string XtrmManDate              { get { return Xtrm_Man_Date;                 } set { Xtrm_Man_Date = value; } }
        /// <summary>
        /// The trailing-1 properties behave exactly like the others: each one forwards to the
        /// same-named field without the 1.
        /// </summary>
        public string RS485_FLT_INHIBIT1       { get { return RS485_FLT_INHIBIT;             } set { RS485_FLT_INHIBIT = value; } }
        public string RELAY_CARD_FLT_INHIBIT1  { get { return RELAY_CARD_FLT_INHIBIT;        } set { RELAY_CARD_FLT_INHIBIT = value; } }
        public string CALIBRASYON_DUE1         { get { return CALIBRASYON_DUE;               } set { CALIBRASYON_DUE = value; } }
        public string BATERY_FAULT1            { get { return BATERY_FAULT;                  } set { BATERY_FAULT = value; } }
        public string PID_register1            { get { return PID_register;                  } set { PID_register = value; } }
        /// <summary>
        /// SensorGerilimi stores SENSORGERILIMI, which is a different field from SENSOR_VOL_VALUE
        /// behind SensorVolValue. Writing one leaves the other as it was.
        /// </summary>
        public string SensorGerilimi           { get { return SENSORGERILIMI;                } set { SENSORGERILIMI = value; } }
        /// <summary>
        /// A1Histerisiz, A2Histerisiz and A3Histerisiz are the last accessors, and each maps to the
        /// field with an R appended to its name.
        /// </summary>
        public string A1Histerisiz             { get { return A1HisterisizR;                 } set { A1HisterisizR = value; } }
        public string A2Histerisiz             { get { return A2HisterisizR;                 } set { A2HisterisizR = value; } }
        public string A3Histerisiz             { get { return A3HisterisizR;                 } set { A3HisterisizR = value; } }
    }
}
