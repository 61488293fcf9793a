-- Lookup database of Gas Monitor. The build turns this script into Resources/db.mdb (SQLite).
CREATE TABLE tblGas (id INT, code TEXT, name TEXT, isim TEXT, pid TEXT, GasLowerExpLimit INT, RelativeSensitivity INT, Dijital_filtre INT);
INSERT INTO tblGas VALUES
 (1, '1', 'METHANE', 'METAN', '0', 50, 100, 5),
 (2, '2', 'PROPANE', 'PROPAN', '0', 21, 160, 5),
 (3, '3', 'N-PENTANE', 'PENTAN', '0', 14, 200, 5),
 (4, '4', 'HYDROGEN', 'HİDROJEN', '0', 40, 90, 5),
 (5, '5', 'CARBON MONOXIDE', 'KARBON MONOKSİT', '0', 0, 100, 3),
 (6, '6', 'HYDROGEN SULPHIDE', 'HİDROJEN SÜLFÜR', '0', 0, 100, 3),
 (7, '7', 'OXYGEN', 'OKSİJEN', '0', 0, 100, 3),
 (8, '8', 'AMMONIA', 'AMONYAK', '0', 150, 100, 3),
 (9, '9', 'ISOBUTYLENE', 'İZO BÜTİLEN', '1', 18, 100, 4),
 (10, '10', 'BENZENE', 'BENZEN', '1', 12, 53, 4),
 (11, '11', 'TOLUENE', 'TOLUEN', '1', 11, 50, 4);

CREATE TABLE tblPID (id INT, name TEXT, code TEXT, isim TEXT, Factor INT);
INSERT INTO tblPID VALUES
 (1, 'ISOBUTYLENE', '1', 'İZO BÜTİLEN', 100),
 (2, 'BENZENE', '2', 'BENZEN', 53),
 (3, 'TOLUENE', '3', 'TOLUEN', 50),
 (4, 'XYLENE', '4', 'KSİLEN', 43);

CREATE TABLE tblFaultStatus (id INT, name TEXT, code TEXT, description TEXT);
INSERT INTO tblFaultStatus VALUES
 (1, 'SENSÖR HATASI', '0x01', 'SENSOR FAULT'),
 (2, 'DÜŞÜK BESLEME', '0x02', 'LOW SUPPLY'),
 (3, 'SICAKLIK HATASI', '0x03', 'TEMPERATURE FAULT'),
 (4, 'KALİBRASYON HATASI', '0x04', 'CALIBRATION FAULT'),
 (5, 'AKIM ÇIKIŞ HATASI', '0x05', 'CURRENT OUTPUT FAULT'),
 (6, 'KALİBRASYON ZAMANI', '0x0A', 'CALIBRATION DUE');

CREATE TABLE tblSENSOR (id INT, SENSOR TEXT, peak TEXT, deep TEXT, period TEXT, a TEXT, n TEXT, alfaPos TEXT, alfaNeg TEXT, betaPos TEXT, betaNeg TEXT, ntc TEXT, ntcbeta TEXT);
INSERT INTO tblSENSOR VALUES
 (1, 'IR METAN', '40', '60', '500', '0,5', '0,95', '0,0005', '0,0003', '0,0002', '0,0001', '10000', '3435'),
 (2, 'IR PROPAN', '45', '65', '500', '0,42', '0,9', '0,0006', '0,0004', '0,0003', '0,0002', '10000', '3950');

CREATE TABLE tblSensorVolts (id INT, Sensor TEXT, Model TEXT, Volt REAL);
INSERT INTO tblSensorVolts VALUES
 (1, 'IR', 'PQ', 3.3),
 (2, 'Elektro Kimyasal', 'PQ', 3.3),
 (3, 'Pelistör', 'PQ', 2.5),
 (4, 'Pelistör', 'P', 2.0),
 (5, 'Yarı İletken', 'PQ', 5.0),
 (6, 'PID', 'PQ', 3.6);

-- Code is the model register's value written back, CodeRead its hexadecimal digits as read.
CREATE TABLE tblModel (id INT, Model TEXT, Code TEXT, CodeRead TEXT);
INSERT INTO tblModel VALUES
 (1, 'P', '80', '50'),
 (2, 'PQ', '81', '51'),
 (3, 'PQ-S', '83', '53'),
 (4, 'X', '88', '58');

-- Code holds the sensor type register's hexadecimal digits.
CREATE TABLE tblSensorType (id INT, Type TEXT, Code TEXT, SensorType TEXT, SensorTypeEng TEXT);
INSERT INTO tblSensorType VALUES
 (1, 'IR', '4576', 'IR', 'IR'),
 (2, 'EC', '8844', 'Elektro Kimyasal', 'Electrochemical'),
 (3, 'CAT', '6522', 'Pelistör', 'Pellistor'),
 (4, 'SC', '1906', 'Yarı İletken', 'Semiconductor'),
 (5, 'PID', '5049', 'PID', 'PID');

-- One code names an event type, a fault status and an alarm status of the event log.
CREATE TABLE tblLogPram (id INT, Code TEXT, LogEventType TEXT, TurLogEventType TEXT, FaultStatus TEXT, TurFaultStatus TEXT, AlarmStatus TEXT, TurAlarmStatus TEXT);
INSERT INTO tblLogPram VALUES
 (1, '0', 'Power on', 'Açılış', 'No fault', 'Hata yok', 'No alarm', 'Alarm yok'),
 (2, '1', 'Calibration', 'Kalibrasyon', 'Sensor fault', 'Sensör hatası', 'Alarm 1', 'Alarm 1'),
 (3, '2', 'Zero', 'Sıfırlama', 'Low supply', 'Düşük besleme', 'Alarm 2', 'Alarm 2'),
 (4, '3', 'Alarm', 'Alarm', 'Temperature fault', 'Sıcaklık hatası', 'Alarm 3', 'Alarm 3'),
 (5, '4', 'Fault', 'Hata', 'Calibration fault', 'Kalibrasyon hatası', 'Alarm reset', 'Alarm sıfırlandı'),
 (6, '5', 'Settings changed', 'Ayar değişikliği', 'Current output fault', 'Akım çıkış hatası', 'Alarm cleared', 'Alarm bitti');

-- The calibration allowance: CalbUsedCount may not reach CalbCount.
CREATE TABLE tblCalb (CalbCount INT, CalbUsedCount INT);
INSERT INTO tblCalb VALUES (50, 0);

CREATE TABLE tblCalbSend (id INTEGER PRIMARY KEY AUTOINCREMENT, serial TEXT, customer TEXT, tupNo TEXT, calDate TEXT);

CREATE TABLE tblSerial (belgeno TEXT, serino TEXT, createdate TEXT DEFAULT CURRENT_TIMESTAMP);
