/*
 * Manages a set of USB-attached stands through the SLUSBXpressDLL wrapper. detect_Device counts
 * the attached devices and first closes any flagged as failed. open_Devices opens each device that
 * is not in bootloader mode and fills the per-device lists by sending read commands. Send_Command
 * turns a command byte into a request frame and decodes the reply into those lists or into the
 * shared fields. The handle, product string, parameter, state and program lists share one index
 * per opened device, so every add and removal must touch all of them together. Multi-byte values
 * travel big-endian in both directions.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace POTENCE_NEWTON
{
    class USB_DEVICE
    {

        /// <summary>
        /// Number of opened devices, taken from the handle list; the other per-device lists are
        /// kept at this same length.
        /// </summary>
        public int ndev
        {
            get { return DeviceHandles.Count; }
        }
        /// <summary>
        /// Per-device lists share the index of DeviceHandles: open_Devices appends one entry to
        /// each, and close_Device removes the same index from each.
        /// </summary>
        public List<PARAMETERS_SYS> prms_sys = new List<PARAMETERS_SYS>();
        public List<PARAMETERS_USR> prms_usr = new List<PARAMETERS_USR>();
        /// <summary>
        /// Command 0xFC copies each current state into the previous one before overwriting it, so
        /// callers can compare two consecutive polls, for example a change in pics_cntr.
        /// </summary>
        public List<ETAT> state_crnt = new List<ETAT>();
        public List<ETAT> state_prvs = new List<ETAT>();
        public List<PROGRAM_CHSG> prgrm_chsg = new List<PROGRAM_CHSG>();

        /// <summary>
        /// Shared by all devices; command 0xFB overwrites it with the peak of whichever device was
        /// asked last.
        /// </summary>
        public PEAK_INF pkInfo = new PEAK_INF();
        /// <summary>
        /// Index used by the one-argument Send_Command; close_Device resets it to 0.
        /// </summary>
        public int active_device_No = 0;

        /// <summary>
        /// Caller sets address and register (and data for a write) before sending 0xAF or 0xAE;
        /// 0xAF stores the reply byte in data.
        /// </summary>
        public i2c bus_i2c = new i2c();
        /// <summary>
        /// Holds every byte collected by the last 0xCD stream read.
        /// </summary>
        public byte[] STAT_TMP;

        private List<string> Device_Product_String = new List<string>();
        private List<IntPtr> DeviceHandles = new List<IntPtr>(); //Vector of device handles to discover connected potence's quantity
        /// <summary>
        /// May hold the same index more than once, because each failing call adds it again;
        /// detect_Device de-duplicates the list before closing.
        /// </summary>
        private List<int> Devices_en_defaut = new List<int>(); // potences en échec, fermées à la prochaine détection
        /// <summary>
        /// Set when a device opens and cleared when none remain; while it is false, Send_data,
        /// Get_data and Send_Command do no I/O at all.
        /// </summary>
        public Boolean is_PTNC = false;

        /*********************************************************/
        public DateTime DT;

        /// <summary>
        /// NUL padding is stripped from the fixed-width ASCII fields read from the device.
        /// </summary>
        private char[] charsToTrim = new char[] { '\0' };
        /*********************************************************/


        /// <summary>
        /// Constructeur de classe
        /// </summary>
        public USB_DEVICE() { }

        /// <summary>
        /// Détecte les appareils raprochés sur bus USB
        /// </summary>
        /// <returns></returns> Retournt le nombre de périphériques conectés
        public int detect_Device()
        {

            // Failed indices are closed highest first because each RemoveAt shifts later entries
            // down; with failures at 0 and 2, closing 2 then 0 hits the right devices, while
            // closing 0 first would move the old index 2 past the end.
            UInt32 numdevs = 0;

            // Fermer les potences en échec ici, hors de toute commande : les index restent valables pendant les commandes
            foreach (int i in Devices_en_defaut.Distinct().OrderByDescending(n => n)) close_Device(i);
            Devices_en_defaut.Clear();

            // Both branches return numdevs; if the call fails, the count is whatever the DLL left
            // in it, starting from 0.
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_GetNumDevices(ref numdevs);
            if (SLUSBXpressDLL.Status == SLUSBXpressDLL.ERROR_SUCCESS)
                return ((int)numdevs);
            else
                return ((int)numdevs);
        }

        /// <summary>
        /// Ouvre les appareils conectés
        /// </summary>
        /// <param name="DevNum"></param> Nombre d'appareils à ouvrir (généralement la sortie de la méthode Detect_Device())
        /// <returns></returns> Retourne le nombre d'appareils ouverts
        public int open_Devices(int DevNum)
        {
            IntPtr handle;
            handle = IntPtr.Zero;

            // One 256-character buffer is reused to receive the product string of each device
            // number.
            StringBuilder devname = new StringBuilder(256);

            // Read and write timeouts of 200 ms are set once, before any device is opened.
            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_SetTimeouts(200, 200);

            // Loop variable i is the DLL device number; it differs from the list index whenever an
            // earlier device was skipped or failed to open.
            for(int i = 0; i < DevNum; i++)
            {
                SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_GetProductString((uint)i, devname, 0);
                // A product string ending in "~" marks bootloader mode; such a device is reported
                // to the user and left unopened.
                if (devname.ToString().EndsWith("~"))
                {
                    MessageBox.Show("L'appareil est en mode BOOTLOADER. Débranchez et reconnectez la potence.\nSi le problème persiste, contactez le service informatique.");
                }
                else
                {
                    SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Open((uint)i, ref handle);
                    if (SLUSBXpressDLL.Status == SLUSBXpressDLL.ERROR_SUCCESS)
                    {
                        Device_Product_String.Add(devname.ToString());
                        DeviceHandles.Add(handle);

                        // Must be set before the Send_Command calls below, since Send_Command does
                        // nothing while is_PTNC is false.
                        is_PTNC = true;

                        // Both state entries are added before 0xFC, because that command reads and
                        // writes state_crnt and state_prvs for every opened device, not only the
                        // new one.
                        ETAT etat_buffer_crnt = new ETAT();
                        ETAT etat_buffer_prvs = new ETAT();
                        state_crnt.Add(etat_buffer_crnt);
                        state_prvs.Add(etat_buffer_prvs);
                        Send_Command((DeviceHandles.Count - 1), 0xFC);
                        // Makes the previous counter equal the current one right after opening, so
                        // an immediate comparison by a caller shows no new peaks.
                        state_prvs[DeviceHandles.Count - 1].pics_cntr = state_crnt[DeviceHandles.Count - 1].pics_cntr;

                        // Each list entry is added just before its read command, because the
                        // decoding writes into the entry at the new index.
                        PARAMETERS_SYS prms_sys_buffer = new PARAMETERS_SYS();
                        prms_sys.Add(prms_sys_buffer);
                        Send_Command((DeviceHandles.Count - 1), 0xFF);

                        PARAMETERS_USR prms_usr_buffer = new PARAMETERS_USR();
                        prms_usr.Add(prms_usr_buffer);
                        Send_Command((DeviceHandles.Count - 1), 0xFE);

                        PROGRAM_CHSG prgrm_buffer = new PROGRAM_CHSG();
                        prgrm_chsg.Add(prgrm_buffer);
                        Send_Command((DeviceHandles.Count - 1), 0xFD);
                    }
                }
            }

            if (ndev <= 0) is_PTNC = false;

            return ndev;
        }

        /// <summary>
        /// Closes the handle and removes that index from all seven lists; later devices shift down
        /// one index, so stored indices above DevNum then point to a different device. An
        /// out-of-range index throws inside the try and is ignored.
        /// </summary>
        public void close_Device(int DevNum)
        {
            try
            {
                SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Close(DeviceHandles[DevNum]);
                prms_sys.RemoveAt(DevNum);
                prms_usr.RemoveAt(DevNum);
                state_crnt.RemoveAt(DevNum);
                state_prvs.RemoveAt(DevNum);
                prgrm_chsg.RemoveAt(DevNum);
                DeviceHandles.RemoveAt(DevNum);
                Device_Product_String.RemoveAt(DevNum);
            }
            catch
            {
            }
            active_device_No = 0;

            if (ndev <= 0) is_PTNC = false;
        }

        /// <summary>
        /// Flushes the device buffers, then writes IOBufSize bytes from IOBuf. A not-opened status
        /// or an exception queues the index for closing at the next detect_Device. Returns the
        /// shared Status, which is left unchanged from the previous DLL call when is_PTNC is false.
        /// </summary>
        private int Send_data(int handle_index, byte[] IOBuf, UInt32 IOBufSize)
        {
            UInt32 numBytesWritten = 0;
            UInt32 numBytesWr = IOBufSize;

            if (is_PTNC)
            {
                try
                {
                    SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_FlushBuffers(DeviceHandles[handle_index], 0, 0);
                    SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Write(DeviceHandles[handle_index], IOBuf, numBytesWr, ref numBytesWritten, 0);

                    if (SLUSBXpressDLL.Status != SLUSBXpressDLL.ERROR_SUCCESS)
                    {
                        if (SLUSBXpressDLL.Status == SLUSBXpressDLL.ERROR_DEVICE_NOT_OPENED)
                            Devices_en_defaut.Add(handle_index);
                    }
                }
                catch
                {
                    Devices_en_defaut.Add(handle_index);
                }
            }
            return (SLUSBXpressDLL.Status);
        }


        /// <summary>
        /// Returns the number of bytes actually read: 0 when is_PTNC is false or when an exception
        /// occurs before the read. Callers compare this with the expected reply length before
        /// decoding.
        /// </summary>
        private int Get_data(int handle_index, ref byte[] IOBuf, UInt32 IOBufSize)
        {
            UInt32 numBytesRd = 0;
            UInt32 numBytesRe = IOBufSize;
            UInt32 numBy = 0;
            UInt32 rxf = 0;


            if (is_PTNC)
            {
                try
                {
                    SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_CheckRXQueue(DeviceHandles[handle_index], ref numBy, ref rxf);
                    if (rxf == 0x01)
                        SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_FlushBuffers(DeviceHandles[handle_index], 0, 0);

                    // Reads up to IOBufSize bytes into IOBuf, which must be at least that long;
                    // every caller passes a 256-byte buffer.
                    SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_Read(DeviceHandles[handle_index], IOBuf, numBytesRe, ref numBytesRd, 0);

                    if (SLUSBXpressDLL.Status != SLUSBXpressDLL.ERROR_SUCCESS)
                    {
                        // On a not-opened status the buffers are flushed rather than queued for
                        // closing; in this method, only an exception queues the device.
                        if (SLUSBXpressDLL.Status == SLUSBXpressDLL.ERROR_DEVICE_NOT_OPENED)
                            SLUSBXpressDLL.Status = SLUSBXpressDLL.SI_FlushBuffers(DeviceHandles[handle_index], 0, 0);
                    }
                }
                catch
                {
                    Devices_en_defaut.Add(handle_index);
                }
            }
            return ((int)numBytesRd);
        }

        public void Send_Command(byte cmd_nbr)
        {
            Send_Command(active_device_No, cmd_nbr);
        }
        /// <summary>
        /// Passes an empty buffer for commands that take no caller buffer.
        /// </summary>
        public void Send_Command(int device_index, byte cmd_nbr)
        {
            Byte[] buf_tmp = new byte[0];
            Send_Command(device_index, cmd_nbr, ref buf_tmp);
        }
        public void Send_Command(int device_index, byte cmd_nbr, ref byte[] Buf)
        {

            // Frames are 256 bytes; byte 0 always carries the command code and any payload starts
            // at byte 1.
            Byte[] Buf_Wr = new Byte[256];
            Byte[] Buf_Rd = new Byte[256];
            Byte[] STAT_BUFFER;

            int STAT_LEN = 0;

            Buf_Wr[0] = cmd_nbr;

            if (is_PTNC)
            {
                switch (cmd_nbr)
                {
                    case 0xFF: /* Lire paramètre système */
                        Send_data(device_index, Buf_Wr, 1);
                        // Each read case decodes only when exactly the expected byte count
                        // arrives; otherwise the previous values are kept.
                        if (Get_data(device_index, ref Buf_Rd, 23) == 23)
                        {
                            // Reply layout: a 10-byte serial number, five 16-bit words at bytes
                            // 10–19 (for example 0x00,0x64 at 10–11 gives gamme 100), then three
                            // single bytes.
                            prms_sys[device_index].Device_SN = Encoding.ASCII.GetString(Buf_Rd, 0, 10).Trim(charsToTrim);
                            prms_sys[device_index].gamme = ((UInt32)Buf_Rd[10] << 8) + Buf_Rd[11];
                            prms_sys[device_index].sensibility = ((UInt32)Buf_Rd[12] << 8) + Buf_Rd[13];
                            prms_sys[device_index].sens_fact = ((UInt32)Buf_Rd[14] << 8) + Buf_Rd[15];
                            prms_sys[device_index].tare = ((UInt32)Buf_Rd[16] << 8) + Buf_Rd[17];
                            prms_sys[device_index].seuil = ((UInt32)Buf_Rd[18] << 8) + Buf_Rd[19];
                            prms_sys[device_index].tmp_length = Buf_Rd[20];
                            prms_sys[device_index].delay = Buf_Rd[21];
                            // Cast to signed, so a byte of 0xFE reads as -2.
                            prms_sys[device_index].offset_num_broche = (sbyte)Buf_Rd[22];
                        }
                        break;

                    case 0xFE: /* Lire paramètres utilisateur */
                        Send_data(device_index, Buf_Wr, 1);
                        if (Get_data(device_index, ref Buf_Rd, 16) == 16)
                        {
                            prms_usr[device_index].usrnm = Encoding.ASCII.GetString(Buf_Rd, 0, 12).Trim(charsToTrim);
                            prms_usr[device_index].store_all_peaks = (Buf_Rd[12]);
                            prms_usr[device_index].beep_duration = (Buf_Rd[13]);
                            // Two's-complement decoding: bytes 0xFF,0xF6 give 65526, which becomes
                            // -10.
                            prms_usr[device_index].tare_usr = (Buf_Rd[14] << 8) + (Buf_Rd[15]);
                            if (prms_usr[device_index].tare_usr > 32767)
                                prms_usr[device_index].tare_usr -= 65536;
                        }
                        break;

                    case 0xFD: /* Lire paramètres du programme */
                        Send_data(device_index, Buf_Wr, 1);
                        // 75-byte layout: 14-byte name, 6-byte version at 14, then five 11-byte
                        // blocks from byte 20, each a 5-byte name followed by Fmin, Fmax and
                        // Fbeep. For i=1 the name is at 31–35, Fmin at 36–37, Fmax at 38–39 and
                        // Fbeep at 40–41.
                        if (Get_data(device_index, ref Buf_Rd, 75) == 75)
                        {
                            prgrm_chsg[device_index].name = Encoding.ASCII.GetString(Buf_Rd, 0, 14).Trim(charsToTrim);
                            prgrm_chsg[device_index].version = Encoding.ASCII.GetString(Buf_Rd, 14, 6).Trim(charsToTrim);
                            // Cleared first so that a successful read leaves exactly five entries.
                            prgrm_chsg[device_index].b_info.Clear();

                            for (int i = 0; i < 5; i++)
                            {
                                BRCH_INF buffer = new BRCH_INF();

                                buffer.a_name = Encoding.ASCII.GetString(Buf_Rd, 20 + i * 11, 5).Trim(charsToTrim);
                                buffer.Fmin = ((UInt32)Buf_Rd[0 + 25 + i * 11] << 8) + Buf_Rd[1 + 25 + i * 11];
                                buffer.Fmax = ((UInt32)Buf_Rd[0 + 27 + i * 11] << 8) + Buf_Rd[1 + 27 + i * 11];
                                buffer.Fbeep = ((UInt32)Buf_Rd[0 + 29 + i * 11] << 8) + Buf_Rd[1 + 29 + i * 11];

                                prgrm_chsg[device_index].b_info.Add(buffer);
                            }
                        }
                        break;

                    case 0xFC: /* Lire etat broche */
                        // Ignores device_index and polls every opened device in turn; each
                        // successful read first shifts current values into previous.
                        for (int i = 0; i < DeviceHandles.Count; i++)
                        {
                            Send_data(i, Buf_Wr, 1);
                            if (Get_data(i, ref Buf_Rd, 8) == 8)
                            {
                                state_prvs[i].is_MMCCard = state_crnt[i].is_MMCCard;
                                state_prvs[i].no_broche = state_crnt[i].no_broche;
                                state_prvs[i].ADC_F = state_crnt[i].ADC_F;
                                state_prvs[i].pics_cntr = state_crnt[i].pics_cntr;
                                state_prvs[i].RTC_Vbat = state_crnt[i].RTC_Vbat;
                                state_prvs[i].RTC_osc = state_crnt[i].RTC_osc;

                                state_crnt[i].is_MMCCard = Buf_Rd[0];
                                state_crnt[i].no_broche = Buf_Rd[1];
                                state_crnt[i].ADC_F = ((UInt32)Buf_Rd[2] << 8) + Buf_Rd[3];
                                state_crnt[i].pics_cntr = ((UInt32)Buf_Rd[4] << 8) + Buf_Rd[5];
                                state_crnt[i].RTC_Vbat = Buf_Rd[6];
                                state_crnt[i].RTC_osc = Buf_Rd[7];

                                // Reported numbers above 4 are clamped to 4.
                                if (state_crnt[i].no_broche > 4)
                                    state_crnt[i].no_broche = 4;
                            }
                        }

                        break;

                    // Reply bytes: 0 is the number, 1–2 the force, 3–5 seconds/minutes/hours, 6
                    // unused, 7–9 day/month/year from 2000. An out-of-range field makes the
                    // DateTime constructor throw out of this method.
                    case 0xFB: /* Lire pic*/
                        Send_data(device_index, Buf_Wr, 1);
                        if (Get_data(device_index, ref Buf_Rd, 10) == 10)
                        {
                            pkInfo.Broche = Buf_Rd[0];
                            pkInfo.Force = ((UInt32)Buf_Rd[1] << 8) + Buf_Rd[2];
                            pkInfo.rtc = new DateTime(2000 + Buf_Rd[9], Buf_Rd[8], Buf_Rd[7], Buf_Rd[5], Buf_Rd[4], Buf_Rd[3]);
                        }
                        break;

                    // The hardware reset, header erase and resynchronisation commands read their
                    // reply and discard it.
                    case 0xEF: /* Hardware reset */
                        Send_data(device_index, Buf_Wr, 1);
                        Get_data(device_index, ref Buf_Rd, 23);
                        break;

                    case 0xEE: /* Effacer entête de données */
                        Send_data(device_index, Buf_Wr, 1);
                        Get_data(device_index, ref Buf_Rd, 18);
                        break;

                    case 0xED: /* Resynchronisation */
                        Send_data(device_index, Buf_Wr, 1);
                        Get_data(device_index, ref Buf_Rd, 75);
                        break;

                    case 0xDF: /* Écrire paramètres système */
                        /* Num Série (10)[1,2,3,4,5,6,7,8,9,10] + Gamme(2)[11,12] + Sensibilité(2)[13,14] + Sens Fact (2)[15,16] + Tare(2)[17,18] + Seuil (2)[19,20] + Longueur TMP (1) [21] + Retardateur (1) [22] + Decallage (1) [23]*/
                        byte[] TMP_BUF;
                        // The serial number is cut to 10 characters; a shorter one leaves the
                        // remaining bytes zero, since Buf_Wr is freshly allocated.
                        Encoding.ASCII.GetBytes(prms_sys[device_index].Device_SN, 0, Math.Min(10, prms_sys[device_index].Device_SN.Length), Buf_Wr, 1);
                        // On little-endian Windows, BitConverter byte 1 is the high byte, so
                        // writing [1] then [0] sends a big-endian 16-bit value and drops the upper
                        // 16 bits; gamme 300 (0x012C) is sent as 0x01,0x2C.
                        TMP_BUF = BitConverter.GetBytes(prms_sys[device_index].gamme); Buf_Wr[11] = TMP_BUF[1]; Buf_Wr[12] = TMP_BUF[0];
                        TMP_BUF = BitConverter.GetBytes(prms_sys[device_index].sensibility); Buf_Wr[13] = TMP_BUF[1]; Buf_Wr[14] = TMP_BUF[0];
                        TMP_BUF = BitConverter.GetBytes(prms_sys[device_index].sens_fact); Buf_Wr[15] = TMP_BUF[1]; Buf_Wr[16] = TMP_BUF[0];
                        TMP_BUF = BitConverter.GetBytes(prms_sys[device_index].tare); Buf_Wr[17] = TMP_BUF[1]; Buf_Wr[18] = TMP_BUF[0];
                        TMP_BUF = BitConverter.GetBytes(prms_sys[device_index].seuil); Buf_Wr[19] = TMP_BUF[1]; Buf_Wr[20] = TMP_BUF[0];
                        Buf_Wr[21] = prms_sys[device_index].tmp_length;
                        Buf_Wr[22] = prms_sys[device_index].delay;
                        Buf_Wr[23] = (byte) prms_sys[device_index].offset_num_broche;
                        Send_data(device_index, Buf_Wr, 24);

                        // Write commands read no reply; the thread just waits 200 ms before
                        // returning.
                        System.Threading.Thread.Sleep(200);
                        break;

                    case 0xDE: /* Écrire paramètres utilisateur */
                        Encoding.ASCII.GetBytes(prms_usr[device_index].usrnm, 0, Math.Min(12, prms_usr[device_index].usrnm.Length), Buf_Wr, 1);
                        Buf_Wr[13] = prms_usr[device_index].store_all_peaks;
                        Buf_Wr[14] = prms_usr[device_index].beep_duration;
                        // The low two bytes of the Int32 are sent, so -10 goes out as 0xFF,0xF6,
                        // matching the decoding in 0xFE.
                        TMP_BUF = BitConverter.GetBytes(prms_usr[device_index].tare_usr);
                        Buf_Wr[15] = TMP_BUF[1];
                        Buf_Wr[16] = TMP_BUF[0];
                        Send_data(device_index, Buf_Wr, 17);
                        System.Threading.Thread.Sleep(200);
                        break;

                    case 0xDD: /* Écrire paramètres Programme */
                        // Same layout as the 0xFD reply shifted by one byte: name at 1, version at
                        // 15, blocks at 21+i*11 and values from 26+i*11. b_info must hold at least
                        // five entries, or the indexing throws.
                        Encoding.ASCII.GetBytes(prgrm_chsg[device_index].name, 0, Math.Min(14, prgrm_chsg[device_index].name.Length), Buf_Wr, 1);
                        Encoding.ASCII.GetBytes(prgrm_chsg[device_index].version, 0, Math.Min(6, prgrm_chsg[device_index].version.Length), Buf_Wr, 15);
                        for (int i = 0; i < 5; i++)
                        {
                            Encoding.ASCII.GetBytes(prgrm_chsg[device_index].b_info[i].a_name, 0, prgrm_chsg[device_index].b_info[i].a_name.Length, Buf_Wr, 21 + i * 11);
                            TMP_BUF = BitConverter.GetBytes(prgrm_chsg[device_index].b_info[i].Fmin); Buf_Wr[26 + i * 11] = TMP_BUF[1]; Buf_Wr[26 + i * 11 + 1] = TMP_BUF[0];
                            TMP_BUF = BitConverter.GetBytes(prgrm_chsg[device_index].b_info[i].Fmax); Buf_Wr[26 + i * 11 + 2] = TMP_BUF[1]; Buf_Wr[26 + i * 11 + 3] = TMP_BUF[0];
                            TMP_BUF = BitConverter.GetBytes(prgrm_chsg[device_index].b_info[i].Fbeep); Buf_Wr[26 + i * 11 + 4] = TMP_BUF[1]; Buf_Wr[26 + i * 11 + 5] = TMP_BUF[0];
                        }
                        // 76 bytes is the command byte plus the 75-byte program layout.
                        Send_data(device_index, Buf_Wr, 76);
                        System.Threading.Thread.Sleep(200);
                        break;

                    // Frame is [command, address, register]. The read count is not checked, so if
                    // nothing arrives, data receives 0 from the fresh buffer.
                    case 0xAF: /* Lire i2c indirecte */
                        Buf_Wr[1] = bus_i2c.address;
                        Buf_Wr[2] = bus_i2c.register;
                        Send_data(device_index, Buf_Wr, 3);
                        Get_data(device_index, ref Buf_Rd, 1);
                        bus_i2c.data = Buf_Rd[0];
                        break;

                    case 0xAE: /* Écrire i2c indirecte */
                        Buf_Wr[1] = bus_i2c.address;
                        Buf_Wr[2] = bus_i2c.register;
                        Buf_Wr[3] = bus_i2c.data;
                        Send_data(device_index, Buf_Wr, 4);
                        break;

                    // Payload is seconds, minutes, hours, a zero byte, day, month and the last two
                    // digits of the year, all sent as plain binary; this is the same order that
                    // 0xBF returns.
                    case 0xBE: /* Synchroniser RTC */
                        Buf_Wr[1] = (byte)DT.Second;
                        Buf_Wr[2] = (byte)DT.Minute;
                        Buf_Wr[3] = (byte)DT.Hour;
                        Buf_Wr[4] = 0;
                        Buf_Wr[5] = (byte)DT.Day;
                        Buf_Wr[6] = (byte)DT.Month;
                        Buf_Wr[7] = (byte)(DT.Year % 100);
                        Send_data(device_index, Buf_Wr, 8);
                        break;

                    case 0xBF: /* Lire RTC */
                        Send_data(device_index, Buf_Wr, 1);
                        // DT is replaced only when all seven bytes arrive; day, month and year sit
                        // at 4–6, and byte 3 is skipped.
                        if (Get_data(device_index, ref Buf_Rd, 7) == 7)
                            DT = new DateTime(2000 + Buf_Rd[6], Buf_Rd[5], Buf_Rd[4], Buf_Rd[2], Buf_Rd[1], Buf_Rd[0]);
                        break;

                    // Reads 256-byte chunks until a read returns fewer bytes, including 0. With
                    // reads of 256 and then 40, STAT_TMP grows to 256 and then to 296: the new 40
                    // bytes go at offset 256 and the earlier 256 are copied to offset 0.
                    case 0xCD: /* Lire stream data*/
                        Send_data(device_index, Buf_Wr, 1);
                        int nbTrys = 0;
                        STAT_BUFFER = new byte[Buf_Rd.Length];
                        do 
                        {
                            STAT_LEN = Get_data(device_index, ref Buf_Rd, (uint)Buf_Rd.Length);
                            STAT_TMP = new byte[Buf_Rd.Length * nbTrys + STAT_LEN];
                            Array.ConstrainedCopy(Buf_Rd, 0, STAT_TMP, nbTrys * Buf_Rd.Length, STAT_LEN);

                            if (nbTrys > 0)
                                Array.ConstrainedCopy(STAT_BUFFER, 0, STAT_TMP, 0, STAT_BUFFER.Length);
                            nbTrys++;
                            STAT_BUFFER = STAT_TMP;
                        }
                        while (STAT_LEN == Buf_Rd.Length);
                        break;

                    // Reads 75 bytes and discards them.
                    case 0xCC: /* Lire toutes la data vermean */
                        Send_data(device_index, Buf_Wr, 1);
                        Get_data(device_index, ref Buf_Rd, 75);
                        break;

                    // 0xCE, like any unlisted code, sends only the command byte and reads nothing.
                    case 0xCE:
                        Send_data(device_index, Buf_Wr, 1);
                        break;

                    default:
                        Send_data(device_index, Buf_Wr, 1);
                        break;
                }
            }
        }



        /// <summary>
        /// Defaults apply until a 0xFF reply is decoded; the numeric fields are uint but only 16
        /// bits travel in each direction.
        /// </summary>
        public class PARAMETERS_SYS
        {
            
            public string Device_SN = "";
            public uint gamme = 100;
            public uint sensibility = 2000;
            public uint sens_fact = 2000;
            public UInt32 tare = 0;
            public UInt32 seuil = 3;
            public byte tmp_length = 16;
            public byte delay = 2;
            public SByte offset_num_broche = -2;
        }

        /// <summary>
        /// tare_usr is carried on the wire as a signed 16-bit value, from -32768 to 32767.
        /// </summary>
        public class PARAMETERS_USR
        {
            public string usrnm = "";
            public byte store_all_peaks = 0x01;
            public byte beep_duration = 0x55;
            public Int32 tare_usr = 0;
        }

        /// <summary>
        /// One block of the program; the name fills up to 5 bytes and each limit is 16 bits on the
        /// wire.
        /// </summary>
        public class BRCH_INF
        {
            public string a_name = "";
            public UInt32 Fmin = 0;
            public UInt32 Fmax = 5;
            public UInt32 Fbeep = 10;
        }

        public class PROGRAM_CHSG
        {
            public string name = "";
            public string version = "";
            public List<BRCH_INF> b_info = new List<BRCH_INF>();
        }

        /// <summary>
        /// One poll of command 0xFC; no_broche is kept at 4 or below.
        /// </summary>
        public class ETAT
        {
            public byte is_MMCCard = 0x00;
            public byte no_broche = 0x00;
            public UInt32 ADC_F = 0;
            public UInt32 pics_cntr = 0;
            public byte RTC_Vbat = 0x00;
            public byte RTC_osc = 0x00;
        }

        public class PEAK_INF
        {
            public byte Broche;
            public UInt32 Force;
            public DateTime rtc;
        }

        public class i2c
        {
            public byte address;
            public byte register;
            public byte data;
        }
    }
}
