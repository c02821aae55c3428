/*
 * Drives a serial-connected device with single-letter commands, moves memory images between the
 * device and text files, generates installation IDs and derives family IDs from them. Every
 * command goes through executeCommand, which writes the letter, waits pause milliseconds and
 * returns the one-byte reply that callers compare to C_OK. File transfers move 10-byte packets
 * through ReadDataPacket and SendDataPacket, which carry a running byte sum modulo 256 across the
 * whole transfer; the values 0x100 and 0x101 mark a refused or unanswered packet and stop the
 * transfer. Family IDs come from a base-36 decode, then SHA-1, then CRC16 and, for getFamilyID,
 * rollingEncrypt.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Security.Cryptography;
using System.Globalization;

namespace ZEN_Manager.Classes
{
    partial class DeviceUtilities
    {
        /// <summary>
        /// Digits first, then capitals, so each character's index is its base-36 value: '0' is 0,
        /// 'A' is 10 and 'Z' is 35. b36Encode and b36Decode both search this table.
        /// </summary>
        static public char[] base36 = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H', 'I', 'J', 'K', 'L', 'M', 'N', 'O', 'P', 'Q', 'R', 'S', 'T', 'U', 'V', 'W', 'X', 'Y', 'Z' };

        #region Constants

        //Command to Receiver
        const string testConnection = "T";
        const string establishLink = "L";
        const string closeLink = "F";
        const string enableOpticalReceiver = "E";
        const string enableRadioReceiver = "e";
        const string disableReceiver = "D";
        const string readReceivedData = "O";
        const string readDeviceMemory = "R";
        const string readExternalMemory = "r";
        const string writeDeviceMemory = "W";
        const string writeExternalMemory = "w";

        //Command to IR-RF Remote Control
        const string fullRCRead = "A";
        const string fullRCWrite = "a";
        const string readRCFlash = "B";
        const string rcFactoryDefault = "b";
        const string readEEPROM_SCW1= "C";
        const string writeEEPROM_SCW1 = "c";
        const string readChannel1 = "G";
        const string writeChannel1 = "g";
        const string readChannel2 = "H";
        const string writeChannel2 = "h";
        const string readChannel3 = "I";
        const string writeChannel3 = "i";
        const string readChannel4 = "J";
        const string writeChannel4 = "j";
        const string checkFirmware = "f";

        //Response from Device
        public const int C_OK = 0x0F;
        public const int C_NO = 0xF0;

        //RC Header
        public const string header1000 = "FFFFFB;8428\nFFFFFC;1400\nFFFFFD;0000\nFFFFFE;0000\nFFFFFF;0000";
        public const string header200_100 = "FFFFFB;8508\nFFFFFC;1600\nFFFFFD;0000\nFFFFFE;0000\nFFFFFF;0000";

        //Addresses
        public const string codesReserved100 = "0C7;";
        public const string chanAndIDReserved100 = "257;";
        public const string rollReserved100 = "383;";

        public const string codesEnd200_100 = "18F;";
        public const string chanAndIDEnd200_100 = "31F;";
        public const string rollEnd200_100 = "3EF;";

        public const string codesEnd1000 = "07FF;";
        public const string chanAndIDEnd1000 = "0FFF;";
        public const string rollEnd1000 = "13EF;";

        /// <summary>
        /// Milliseconds slept after each command, after each checksum byte and on each polling
        /// step. With the timeWindow of 50 used by the file transfers, a packet gets about 50 × 100
        /// = 5000 ms to arrive.
        /// </summary>
        const int pause = 100;
        #endregion

        /* methods for executing commands to RX */
        static public BitArray TestConnection(SerialPort sp)
        {
            // Returns the reply byte split into eight bits, least significant first as BitArray
            // orders them. Any exception from the write or the read, including a read timeout,
            // yields null instead.
            try
            {
                sp.WriteLine(testConnection);
                Thread.Sleep(pause);
                return new BitArray(new byte[] { Convert.ToByte(sp.ReadByte()) });
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Each of these wrappers sends one command letter through executeCommand and returns its
        /// raw reply: 0–255 from the device, or -1 if the write or read threw.
        /// </summary>
        static public int EstablishLink(SerialPort sp)
        {
            return executeCommand(sp, establishLink);
        }
        static public int CloseLink(SerialPort sp)
        {
            return executeCommand(sp, closeLink);
        }
        static public int EnableOpticalReceiver(SerialPort sp)
        {
            return executeCommand(sp, enableOpticalReceiver);
        }
        static public int EnableRadioReceiver(SerialPort sp)
        {
            return executeCommand(sp, enableRadioReceiver);    
        }
        static public int DisableReceiver(SerialPort sp)
        {
            return executeCommand(sp, disableReceiver);
        }
        static public int ReadReceivedData(SerialPort sp)
        {
            return executeCommand(sp, readReceivedData);
        }
        static public int ReadDeviceMemory(SerialPort sp)
        {
            return executeCommand(sp, readDeviceMemory);
        }
        static public int ReadExternalMemory(SerialPort sp)
        {
            return executeCommand(sp, readExternalMemory);
        }
        static public int WriteDeviceMemory(SerialPort sp)
        {
            return executeCommand(sp, writeDeviceMemory);
        }
        static public int WriteExternalMemory(SerialPort sp)
        {
            return executeCommand(sp, writeExternalMemory);
        }
        static public void SendChecksum(SerialPort sp, int checksum)
        {
            // Sends only the low eight bits as one raw byte (a sum of 300 goes out as 44), then
            // sleeps pause ms before returning.
            sp.Write(new byte[] { Convert.ToByte(checksum%256) }, 0 , 1);
            Thread.Sleep(pause);
        }

        /*methods for executing commands to IRRF Remote Control */
        static public int FullRCRead(SerialPort sp)
        {
            return executeCommand(sp, fullRCRead);
        }
        static public int FullRCWrite(SerialPort sp)
        {
            return executeCommand(sp, fullRCWrite);
        }
        static public int ReadRCFlash(SerialPort sp)
        {
            return executeCommand(sp, readRCFlash);
        }
        static public int RCFactoryDefault(SerialPort sp)
        {
            return executeCommand(sp, rcFactoryDefault);
        }
        static public int ReadEEPROM_SCW1(SerialPort sp)
        {
            return executeCommand(sp, readEEPROM_SCW1);
        }
        static public int WriteEEPROM_SCW1(SerialPort sp)
        {
            return executeCommand(sp, writeEEPROM_SCW1);
        }
        static public int ReadChannel1(SerialPort sp)
        {
            return executeCommand(sp, readChannel1);
        }
        static public int WriteChannel1(SerialPort sp)
        {
            return executeCommand(sp, writeChannel1);
        }
        static public int ReadChannel2(SerialPort sp)
        {
            return executeCommand(sp, readChannel2);
        }
        static public int WriteChannel2(SerialPort sp)
        {
            return executeCommand(sp, writeChannel2);
        }
        static public int ReadChannel3(SerialPort sp)
        {
            return executeCommand(sp, readChannel3);
        }
        static public int WriteChannel3(SerialPort sp)
        {
            return executeCommand(sp, writeChannel3);
        }
        static public int ReadChannel4(SerialPort sp)
        {
            return executeCommand(sp, readChannel4);
        }
        static public int WriteChannel4(SerialPort sp)
        {
            return executeCommand(sp, writeChannel4);
        }
        static public int CheckFirmware(SerialPort sp)
        {
            return executeCommand(sp, checkFirmware);
        }
        
        /* functions for RX */
        /*This function works only on receiver*/
        static public bool createFileFromReceiver(SerialPort sp, string filePath)
        {
            // Record addresses start at FFFFFB, so the first packet's five byte pairs are written
            // as lines FFFFFB through FFFFFF.
            string addressHex = "FFFFFB";
            int addressDecimal = int.Parse(addressHex, System.Globalization.NumberStyles.HexNumber);
            // A single packet buffer is reused for every read. ReadDataPacket zeroes it first, so
            // a packet that times out leaves zeros in it.
            byte[] data = new byte[10];
            int checksum = 0;
            bool answer = false;
            
            // Opened before the try, so an exception from the constructor (a bad path or no
            // access) reaches the caller instead of the message box.
            StreamWriter file = new StreamWriter(filePath);

            try
            {
                // The wait cursor is set back to Arrow on both the normal path and the exception
                // path.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (ReadExternalMemory(sp) == C_OK) //receiver answers
                {
                    // The first packet is written under the FFFFFB–FFFFFF addresses, and it also
                    // supplies the record count.
                    checksum = ReadDataPacket(sp, data, checksum, 50);

                    // Each byte pair becomes one line: the address as six uppercase hex digits, a
                    // semicolon, then both bytes as two hex digits each. For example, bytes 0x0A
                    // and 0xFF at FFFFFB give FFFFFB;0AFF.
                    for (int i = 0; i < data.Length; i += 2)
                    {
                        int b1 = data[i], b2 = data[i + 1];
                        string hex1 = b1.ToString("X");
                        if (hex1.Length < 2) hex1 = "0" + hex1;
                        string hex2 = b2.ToString("X");
                        if (hex2.Length < 2) hex2 = "0" + hex2;
                        file.WriteLine(addressHex + ";" + hex1 + hex2);
                        file.Flush();
                        addressDecimal += 1;
                        addressHex = addressDecimal.ToString("X");
                        while (addressHex.Length < 6) addressHex = "0" + addressHex;
                    }
                    // Bytes 1 and 2 of the first packet are read as a big-endian value; 20 is
                    // subtracted and the rest is divided by 10 into packets. For example, 0x01 and
                    // 0x2C give (300 - 20) / 10 = 28 packets; integer division drops any
                    // remainder.
                    int num_records = (data[1] * 256 + data[2] - 20) / 10;
                    // Body records are numbered from zero, independently of the first packet's
                    // addresses.
                    addressDecimal = 0;
                    addressHex = addressDecimal.ToString("X");
                    while (addressHex.Length < 6) addressHex = "0" + addressHex;
                    // A packet that did not arrive (0x101) ends the download: no further packet
                    // is read and the method returns false.
                    for (int i = 0; i < num_records && checksum < 256; i++)
                    {
                        checksum = ReadDataPacket(sp, data, checksum, 50);
                        // Five lines per packet, so body packet k (counting from 0) covers
                        // addresses 5k to 5k+4.
                        for (int j = 0; j < data.Length; j += 2)
                        {
                            int b1 = data[j], b2 = data[j + 1];
                            string hex1 = b1.ToString("X");
                            if (hex1.Length < 2) hex1 = "0" + hex1;
                            string hex2 = b2.ToString("X");
                            if (hex2.Length < 2) hex2 = "0" + hex2;
                            file.WriteLine(addressHex + ";" + hex1 + hex2);
                            file.Flush();
                            addressDecimal += 1;
                            addressHex = addressDecimal.ToString("X");
                            while (addressHex.Length < 6) addressHex = "0" + addressHex;
                        }
                    }

                    // One trailing packet follows the counted ones, and it is read only if every
                    // earlier packet arrived.
                    if (checksum < 256)
                        checksum = ReadDataPacket(sp, data, checksum, 50);

                    for (int j = 0; j < data.Length; j += 2)
                    {
                        int b1 = data[j], b2 = data[j + 1];
                        string hex1 = b1.ToString("X");
                        if (hex1.Length < 2) hex1 = "0" + hex1;
                        string hex2 = b2.ToString("X");
                        if (hex2.Length < 2) hex2 = "0" + hex2;
                        file.WriteLine(addressHex + ";" + hex1 + hex2);
                        file.Flush();
                        addressDecimal += 1;
                        addressHex = addressDecimal.ToString("X");
                        while (addressHex.Length < 6) addressHex = "0" + addressHex;
                    }
                    // True only when no packet timed out, because a timeout leaves 0x101 in
                    // checksum.
                    answer = checksum < 256;
                }
                file.Close();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                return answer;

            }
            catch (Exception e)
            {
                // Any exception, such as a port error or a failed disk write, is shown to the
                // user. The file is then closed with the lines already flushed, and false is
                // returned.
                MessageBox.Show(e.Message);
                file.Close();
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                return false;
            }
        }

        /// <summary>
        /// Waits up to timeWindow polls of pause ms for ten bytes, reads them, adds them to the
        /// running checksum modulo 256 and sends that sum back to the device. Returns the new sum
        /// (0–255), or 0x101 if ten bytes never arrived. Example: checksum 250 plus bytes summing
        /// to 20 gives 270 % 256 = 14.
        /// </summary>
        static public int ReadDataPacket(SerialPort sp, byte[] b, int checksum, int timeWindow)
        {
            int i;
            // Cleared first so that, on timeout, the caller's buffer holds zeros rather than the
            // previous packet.
            for (i = 0; i < b.Length; i++) b[i] = 0;

            int timer = 0;

            // With timeWindow 50 the wait ends after at most 50 sleeps. Any bytes beyond the first
            // ten stay buffered for the next packet.
            while (sp.BytesToRead < 10 && timer < timeWindow)
            {
                timer++;
                Thread.Sleep(pause);
            }
            // Once timer reaches timeWindow the wait counts as expired, even if ten bytes arrived
            // during the last sleep.
            if (timer < timeWindow)
            {
                sp.Read(b, 0, 10);
                for (i = 0; i < b.Length; i++)
                    checksum += b[i];
                checksum %= 256;
                SendChecksum(sp, checksum);
            }
            else
            {
                // A real sum can never be 0x101, because sums are reduced modulo 256.
                checksum = 0x101;
            }
            return checksum;
        }

        /*This function works only on receiver*/
        static public bool sendFileToReceiver(SerialPort sp, string filePath)
        {
            bool answer = false;
            // Opened before the try, so a missing or unreadable file throws to the caller.
            StreamReader file = new StreamReader(filePath);
            
            try
            {
                // The reply to the disable command is not checked; only the reply to
                // WriteExternalMemory gates the upload.
                DisableReceiver(sp);
                if (WriteExternalMemory(sp) == C_OK) //receiver answers
                {
                    Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    byte[] b = new byte[10];
                    string line = "", addr = "", byte1 = "";
                    int i;
                    int checksum = 0;

                    // A refused (0x100) or unanswered (0x101) packet ends the upload, and false is
                    // returned.
                    while (!file.EndOfStream && checksum < 256)
                    {
                        // Each input line must have at least 11 characters in the form
                        // AAAAAA;XXYY. Characters 7–8 and 9–10 are parsed as hex bytes, and the
                        // six-digit address is ignored. Five lines fill one packet; if the file
                        // ends inside a group, ReadLine returns null, Substring throws and the
                        // catch returns false.
                        for (i = 0; i < 10; i += 2) //fill the byte array with two new records
                        {
                            line = file.ReadLine();
                            
                            addr = line.Substring(7, 2);
                            byte1 = line.Substring(9, 2);
                            b[i] = Convert.ToByte(int.Parse(addr, System.Globalization.NumberStyles.HexNumber)); //read address
                            b[i + 1] = Convert.ToByte(int.Parse(byte1, System.Globalization.NumberStyles.HexNumber)); //read data
                        }
                        
                        // The running checksum carries across packets, so each packet's expected
                        // echo depends on every byte sent before it.
                        checksum = SendDataPacket(sp, b, checksum, 50);
                    }
                    // True when the whole file was sent and every echo matched. An empty file
                    // sends nothing and returns true once the device accepted the command.
                    answer = checksum < 256;
                }
                file.Close();
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                return answer;
            }
            catch (Exception e)
            {
                file.Close();
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                MessageBox.Show(e.Message);
                return false;
            }
        }
        /// <summary>
        /// Writes ten bytes, folds them into the running checksum modulo 256 and waits up to
        /// timeWindow polls for a one-byte reply. A reply equal to the new sum keeps that sum; a
        /// different reply gives 0x100, and no reply gives 0x101. Example: sum 14 plus bytes
        /// totalling 250 gives 264 % 256 = 8, so the device must answer 8.
        /// </summary>
        static public int SendDataPacket(SerialPort sp, byte[] b, int checksum, int timeWindow)
        {
            int i;
            sp.Write(b, 0, 10);
            for (i = 0; i < b.Length; i++)
                checksum += b[i];
            checksum %= 256;

            int timer = 0;
            while (sp.BytesToRead < 1 && timer < timeWindow)
            {
                timer++;
                Thread.Sleep(pause);
            }
            if (timer < timeWindow)
            {
                int pAck = sp.ReadByte();
                if (pAck != checksum) checksum = 0x100;
            }
            else checksum = 0x101;
            return checksum;
        }

        /* utilities for direct link */
        /*This method only request command execution and immediatley return */
        static public int executeCommand(SerialPort sp, string command)
        {
            // WriteLine appends the port's NewLine after the letter. After pause ms, ReadByte
            // blocks until a byte arrives or ReadTimeout expires and returns it as 0–255. Any
            // exception, such as a timeout or a closed port, becomes -1, which never equals C_OK.
            try
            {
                sp.WriteLine(command);
                Thread.Sleep(pause);
                return sp.ReadByte();
            }
            catch (Exception)
            {
                return -1;
            }
        }

        /* ID and FamilyID generation/transformation */
        public static string generateInstallationID()
        {
            // Twelve random bytes, each reduced modulo 36 and mapped through base36, give a
            // 12-character ID of digits and capitals. For example, byte 200 gives 200 % 36 = 20,
            // which is 'K'.
            string installationID;
            byte[] randomID = new byte[12];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(randomID);
            }
            
            installationID = "";
            for (int i = 0; i < randomID.Length; i++)
            {
                installationID += b36Encode((byte)(randomID[i] % 36));
            }
            return installationID;
        }
        
        /// <summary>
        /// Decodes up to twelve characters into bytes 0–35, with 0xFF for any character outside the
        /// table, lowercase included. Those twelve bytes are hashed with SHA-1, and the 20-byte
        /// hash is reduced with CRC16. Results below 256 return 0; the rest go through
        /// rollingEncrypt. An ID longer than twelve characters throws IndexOutOfRangeException, and
        /// a shorter one leaves trailing zero bytes.
        /// </summary>
        public static ushort getFamilyID(string instID)
        {
            ushort familyID = 0;
            byte[] bytesArray = new byte[12];
            ushort id;

            for (int i = 0; i < instID.Length; i++)
            {
                bytesArray[i] = b36Decode(instID.Substring(i, 1)[0]);
            }

            HashAlgorithm sha = new SHA1CryptoServiceProvider();
            byte[] result = sha.ComputeHash(bytesArray);
            familyID = CRC16(result);

            //rolling codes:
            if (familyID >= 256)
            {
                id = rollingEncrypt(familyID);
            }
            else // creates an ID that will be discarded before writing on board
            {
                id = familyID = 0;
            }

            return id;
        }


        /// <summary>
        /// Same derivation as getFamilyID but without the below-256 check and without
        /// rollingEncrypt, so it returns the raw CRC16 value.
        /// </summary>
        public static ushort getFamilyIDPlainTxt(string instID)
        {
            ushort familyID = 0;
            byte[] bytesArray = new byte[12];

            for (int i = 0; i < instID.Length; i++)
            {
                bytesArray[i] = b36Decode(instID.Substring(i, 1)[0]);
            }

            HashAlgorithm sha = new SHA1CryptoServiceProvider();
            byte[] result = sha.ComputeHash(bytesArray);
            familyID = CRC16(result);

            return familyID;
        }

        /// <summary>
        /// Linear search of base36 that returns the index ('A' gives 10), or 0xFF when c is not in
        /// the table.
        /// </summary>
        public static byte b36Decode(char c)
        {
            byte n = 0xFF;
            bool found = false;
            for (byte i = 0; i < base36.Length && !found; i++)
            {
                if (c == base36[i])
                {
                    n = i;
                    found = true;
                }
            }
            return n;
        }
        
        /// <summary>
        /// Returns base36[b] for b from 0 to 35 (35 gives 'Z'); any larger b returns a space.
        /// </summary>
        public static char b36Encode(byte b)
        {
            char c = ' ';
            bool found = false;
            for (byte i = 0; i < base36.Length && !found; i++)
            {
                if (i == b)
                {
                    c = base36[i];
                    found = true;
                }
            }
            return c;
        }

        /// <summary>
        /// Bitwise CRC-16 with polynomial 0x8005, initial value 0, most significant bit first, and
        /// no reflection or final XOR. Each byte is XORed into the high byte, then eight shifts
        /// follow, XORing in the polynomial whenever the bit shifted out is set. An empty array
        /// returns 0.
        /// </summary>
        public static ushort CRC16(byte[] bytes)
        {
            ushort crc = 0;
            for(int b = 0; b < bytes.Length; b++)
            {
                crc ^=(ushort) (bytes[b] <<8);
                for (int i = 0; i < 8; i++)
                {
                    if ((crc & 0x8000)>0) crc =(ushort)(( crc << 1) ^ 0x8005);
                    else crc <<= 1;
                }
            }

            return crc;
        }

        /// <summary>
        /// Applies x → (21x + 1) mod 256 as many times as iterations says; with 0 iterations root
        /// comes back unchanged. Example: root 0 with 2 iterations gives 0 → 1 → 22.
        /// </summary>
        public static byte encrypt(byte root, byte iterations)
        {
            byte result = root;
            for (byte i = 0; i < iterations; i++)
            {
                result = (byte)((result * 21 + 1) % 256);
            }
            return result;
        }

        /// <summary>
        /// XORs each byte of data with a fixed mask. The high byte is then stepped through encrypt
        /// as many times as the masked low byte's value, and the masked low byte is stepped 254
        /// times. The top bit of the new high byte is XORed into the low byte's lowest bit, and the
        /// pair is rejoined high byte first. Example: a low byte of 0xA7 masks to 0, so the high
        /// byte stays topByte ^ 0x69.
        /// </summary>
        public static ushort rollingEncrypt(ushort data)
        {
            byte u, v;
            byte topByte = (byte)((data >> 8) & 0xFF);
            byte botByte = (byte)(data & 0xFF);
            
            v = (byte)(botByte ^ 0xA7);
            u = (byte)(topByte ^ 0x69);

            u = encrypt(u, v);
            v = encrypt(v, 0xFE);
            v = (byte)(v ^ (u >> 7));

            ushort result = (ushort)((u << 8) + v);

            return result;
        }
    }
}
