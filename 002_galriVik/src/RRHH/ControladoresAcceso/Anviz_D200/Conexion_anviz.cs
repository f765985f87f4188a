/*
 * Pulls attendance punches from each access-control device listed in the ERP and writes them as
 * entry and exit rows in the working-hours table. obtener_control_horario walks the device list.
 * For a device with an IP, a port and a successful ping, it calls inicializa, which starts the
 * SDK, waits for the device login, starts a 200 ms WinForms timer and requests all new records.
 * timer1_Tick drains the SDK messages, stores each punch through Inserta_registro and sends a
 * delete request through marca_leido. After five ticks it disconnects, which sets salimos so the
 * outer loop can move on. All state is static, so devices are handled one at a time on the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using BusinessObjects;

namespace galriVik.RRHH.ControladoresAcceso.Anviz_D200
{
    class Conexion_anviz
    {
        //LECTOR DE DATOS
        private static IntPtr anviz_handle;
        /// <summary>
        /// Created anew by every inicializa call; its Tick runs only while the outer loop pumps
        /// messages with DoEvents.
        /// </summary>
        private static System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Device index (DevIdx) taken from the login message; used for the download, delete and
        /// disconnect calls.
        /// </summary>
        private static int manejador_dispositivo;
        /// <summary>
        /// Handshake flag: true means the current device is finished. It is set by desconecta and
        /// cleared by obtener_control_horario before it starts the next device.
        /// </summary>
        private static bool salimos = false;
        /// <summary>
        /// These three lists are parallel, so entry i of each belongs to the same record; only
        /// Inserta_leidos reads them.
        /// </summary>
        private static List<int> ids_empleados = new List<int>();
        private static List<DateTime> fechas_horas = new List<DateTime>();
        private static List<int> leidos = new List<int>();
        /// <summary>
        /// Set by inicializa and read by conecta_dispositivo when it opens the connection.
        /// </summary>
        private static string ip = "";
        private static int puerto = 0;
        /// <summary>
        /// Number of timer ticks for the current device, reset per device; at five ticks, about 1 s
        /// at 200 ms, the timer stops.
        /// </summary>
        private static int ejecuciones = 0;

        public static void obtener_control_horario()
        {
            // Closes any session left from an earlier run; desconecta also sets salimos.
            desconecta();
            ErpControlAccesoDispositivosCollection col_dispositivos = new ErpControlAccesoDispositivosCollection();
            if (col_dispositivos != null)
            {
                try
                {
                    col_dispositivos.LoadAll();
                    int pos = 0;
                    // Lets the first device start at once without waiting.
                    salimos = true;
                    while (pos < col_dispositivos.Count)
                    {
                        if (salimos)
                        {
                            ejecuciones = 0;
                            salimos = false;
                            // A device is contacted only when it has a non-blank IP, a non-zero
                            // port and answers a ping.
                            if ((col_dispositivos[pos].IpDispositivo.Trim() != "") && (col_dispositivos[pos].PuertoDispositivo.GetValueOrDefault() != 0))
                            {
                                if (hay_ping(col_dispositivos[pos].IpDispositivo))
                                {
                                    inicializa(col_dispositivos[pos].IpDispositivo, col_dispositivos[pos].PuertoDispositivo.GetValueOrDefault());
                                }
                            }
                            pos++;
                        }
                        else
                        {
                            // While a device is being read, this thread sleeps and pumps Windows
                            // messages; DoEvents is what lets timer1_Tick fire on this same
                            // thread.
                            System.Threading.Thread.Sleep(100);
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }

                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Sends one ICMP echo with a 5 s timeout and returns true only when the reply status is
        /// Success.
        /// </summary>
        private static bool hay_ping(string ip)
        {
            System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping();

            int TimeOut = 5000;  //5 Second
            System.Net.NetworkInformation.PingReply Rep;

            string strIP = ip;
            Rep = p.Send(strIP, TimeOut);

            if (Rep.Status == System.Net.NetworkInformation.IPStatus.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Order matters: the SDK is started, the connection blocks until login gives
        /// manejador_dispositivo, and then the timer is armed before the download request, so the
        /// records that come back are drained by timer1_Tick. Exceptions are shown in a message
        /// box.
        /// </summary>
        public static void inicializa(string _ip, int _puerto)
        {
            ip = _ip;
            puerto = _puerto;
            if ((ip.Trim() != "") && (puerto != 0))
            {
                try
                {
                    AnvizDemo.AnvizNew.CChex_Init();
                    anviz_handle = AnvizDemo.AnvizNew.CChex_Start();

                    conecta_dispositivo();

                    Thread.Sleep(100);

                    timer1 = new System.Windows.Forms.Timer();
                    timer1.Tick += new EventHandler(timer1_Tick);
                    timer1.Interval = 200;

                    timer1.Enabled = true;

                    // Only requests the records; they arrive later as CChex_Update messages.
                    devuelve_nuevos_registros();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
        }

        private static void conecta_dispositivo()
        {
            int rs = 0;
            // GetBytes replaces the pre-sized array, so the buffer's length is the byte count of
            // the IP string in the system default encoding.
            byte[] ip_asci = new byte[(int)AnvizDemo.AnvizIP.LENGTH_OF_IP];
            ip_asci = System.Text.Encoding.Default.GetBytes(ip);

            int port = puerto;
            rs = AnvizDemo.AnvizNew.CCHex_ClientConnect(anviz_handle, ip_asci, port);
            Thread.Sleep(100);
            bool va = false;
            // There is no limit on this loop; each respuesta_conecta call polls for about 2.4 s
            // before returning false.
            while (!va)
            {
                va = respuesta_conecta();
            }
        }

        /// <summary>
        /// Polls CChex_Update for a login message and stores its DevIdx in manejador_dispositivo.
        /// Messages of any other type are taken from the queue and ignored. The unmanaged buffer is
        /// freed before returning.
        /// </summary>
        private static bool respuesta_conecta()
        {
            bool salida = false;
            int Ret = 0;
            int[] MessageId = new int[1];
            int[] Channel = new int[1];

            IntPtr Pointer;
            int BufferSize = 32000; //Connect
            Pointer = Marshal.AllocHGlobal(BufferSize);

            int intentos = 1;

            // intentos runs from 1 to 24, so there are at most 24 polls with a 100 ms sleep after
            // each.
            while ((!salida) && (intentos < 25))
            {
                Ret = AnvizDemo.AnvizNew.CChex_Update(anviz_handle, Channel, MessageId, Pointer, BufferSize);
                if (Ret > 0)
                {
                    switch (MessageId[0])
                    {
                        case (int)AnvizDemo.CCHexClientMessage.CCHEX_CLIENT_MSG_DEV_LOGIN:
                            AnvizDemo.AnvizNew.CCHEX_RET_DEV_LOGIN_STRU LogData = new AnvizDemo.AnvizNew.CCHEX_RET_DEV_LOGIN_STRU();
                            LogData = (AnvizDemo.AnvizNew.CCHEX_RET_DEV_LOGIN_STRU)Marshal.PtrToStructure(Pointer, typeof(AnvizDemo.AnvizNew.CCHEX_RET_DEV_LOGIN_STRU));
                            manejador_dispositivo = LogData.DevIdx;
                            salida = true;
                            break;
                    }
                }
                Thread.Sleep(100);
                intentos++;
            }

            Marshal.FreeHGlobal(Pointer);

            return salida;
        }

        /// <summary>
        /// Same drain loop as timer1_Tick, but it first collects all records into local parallel
        /// lists and only inserts and deletes them after the queue is empty. A positive Ret is a
        /// message, zero means nothing is pending, and a negative value grows the buffer and
        /// retries.
        /// </summary>
        private static bool respuesta_devuelve_dispo()
        {
            List<int> empleados = new List<int>();
            List<DateTime> horas = new List<DateTime>();
            List<int> ids = new List<int>();
            bool salida_metodo = true;
            int Ret = 0;
            int[] MessageId = new int[1];
            int[] Channel = new int[1];
            IntPtr Pointer;
            int BufferSize = 32000; //Connect
            Pointer = Marshal.AllocHGlobal(BufferSize);

            int intentos = 1;
            int total = 150;
            int inter = 0;
            empleados.Clear();
            horas.Clear();

            while (true)
            {
                if (anviz_handle == System.IntPtr.Zero)
                {
                    break;
                }

                Ret = AnvizDemo.AnvizNew.CChex_Update(anviz_handle, Channel, MessageId, Pointer, BufferSize);
                if (Ret > 0)
                {
                    switch (MessageId[0])
                    {
                        case (int)AnvizDemo.CCHexClientMessage.CCHEX_CLIENT_MSG_NEW_RECORD:
                            AnvizDemo.AnvizNew.CCHEX_RET_RECORD_INFO_STRU RecordData = new AnvizDemo.AnvizNew.CCHEX_RET_RECORD_INFO_STRU();
                            RecordData = (AnvizDemo.AnvizNew.CCHEX_RET_RECORD_INFO_STRU)Marshal.PtrToStructure(Pointer, typeof(AnvizDemo.AnvizNew.CCHEX_RET_RECORD_INFO_STRU));

                            total = int.Parse(RecordData.TotalCnt.ToString());
                            int empleado = int.Parse(Employee_array_to_srring(RecordData.EmployeeId));
                            // Date holds seconds counted from 2 Jan 2000 in big-endian order. For
                            // example, bytes 00 00 0E 10 read little-endian give 0x100E0000,
                            // swapping gives 3600, and the result is 2000-01-02 01:00.
                            DateTime fecha_hora = new DateTime(2000, 1, 2).AddSeconds(swapInt32(BitConverter.ToUInt32(RecordData.Date, 0)));

                            empleados.Add(empleado);
                            horas.Add(fecha_hora);
                            ids.Add(int.Parse(RecordData.CurIdx.ToString()));
                            inter++;
                            break;
                    }
                }
                else
                {
                    if (Ret == 0)
                    {
                        break;
                    }
                    else if (Ret < 0)
                    {
                        // A buffer too small for the pending message: 32000 becomes 64000 bytes
                        // and the same poll is repeated.
                        BufferSize = 2 * BufferSize;
                        Marshal.FreeHGlobal(Pointer);
                        Pointer = Marshal.AllocHGlobal(BufferSize);
                    }
                    else
                    {
                        break;
                    }
                }
                intentos++;
            }

            Marshal.FreeHGlobal(Pointer);

            // Database writes and deletes for the whole batch happen after the drain loop.
            for (int pos = 0; pos < empleados.Count; pos++)
            {
                Inserta_registro(empleados[pos], horas[pos]);

                marca_leido(ids[pos]);
            }

            return salida_metodo;
        }

        /// <summary>
        /// Asks the device for all new records; the return code is discarded, and the records come
        /// back asynchronously through CChex_Update.
        /// </summary>
        private static void devuelve_nuevos_registros()
        {
            int Ret = 0;
            int dev = manejador_dispositivo;
            Ret = AnvizDemo.AnvizNew.CChex_DownloadAllNewRecords(anviz_handle, dev);
        }

        /// <summary>
        /// Its signature fits a threading TimerCallback. It stores and deletes each buffered record
        /// in order, relies on the three lists having equal length, then empties them.
        /// </summary>
        static void Inserta_leidos(Object state)
        {
            for (int pos = 0; pos < ids_empleados.Count; pos++)
            {
                Inserta_registro(ids_empleados[pos], fechas_horas[pos]);
                marca_leido(leidos[pos]);
            }
            ids_empleados.Clear();
            fechas_horas.Clear();
            leidos.Clear();
        }

        /// <summary>
        /// Each tick drains every pending message. A login refreshes manejador_dispositivo, and a
        /// new record is stored and then deleted on the device at once. The buffer is reallocated
        /// when Ret is negative.
        /// </summary>
        private static void timer1_Tick(object sender, EventArgs e)
        {
            int Ret = 0;
            int[] MessageId = new int[1];
            int[] Channel = new int[1];
            IntPtr Pointer;
            
            int BufferSize = 32000; //Connect
            Pointer = Marshal.AllocHGlobal(BufferSize);

            while (true)
            {
                if (anviz_handle == System.IntPtr.Zero)
                {
                    break;
                }

                Ret = AnvizDemo.AnvizNew.CChex_Update(anviz_handle, Channel, MessageId, Pointer, BufferSize);
                if (Ret > 0)
                {
                    switch (MessageId[0])
                    {
                        case (int)AnvizDemo.CCHexClientMessage.CCHEX_CLIENT_MSG_DEV_LOGIN:
                            AnvizDemo.AnvizNew.CCHEX_RET_DEV_LOGIN_STRU LogData = new AnvizDemo.AnvizNew.CCHEX_RET_DEV_LOGIN_STRU();
                            LogData = (AnvizDemo.AnvizNew.CCHEX_RET_DEV_LOGIN_STRU)Marshal.PtrToStructure(Pointer, typeof(AnvizDemo.AnvizNew.CCHEX_RET_DEV_LOGIN_STRU));
                            manejador_dispositivo = LogData.DevIdx;
                            break;


                        case (int)AnvizDemo.CCHexClientMessage.CCHEX_CLIENT_MSG_NEW_RECORD:
                            AnvizDemo.AnvizNew.CCHEX_RET_RECORD_INFO_STRU RecordData = new AnvizDemo.AnvizNew.CCHEX_RET_RECORD_INFO_STRU();
                            RecordData = (AnvizDemo.AnvizNew.CCHEX_RET_RECORD_INFO_STRU)Marshal.PtrToStructure(Pointer, typeof(AnvizDemo.AnvizNew.CCHEX_RET_RECORD_INFO_STRU));

                            // EmployeeId decodes to a 40-bit number; values above int.MaxValue
                            // make int.Parse throw.
                            int empleado = int.Parse(Employee_array_to_srring(RecordData.EmployeeId));
                            DateTime fecha_hora = new DateTime(2000, 1, 2).AddSeconds(swapInt32(BitConverter.ToUInt32(RecordData.Date, 0)));

                            Inserta_registro(empleado, fecha_hora);

                            marca_leido(int.Parse(RecordData.CurIdx.ToString()));
                            break;
                    }
                }
                else
                {
                    if (Ret == 0)
                    {
                        break;
                    }
                    else if (Ret < 0)
                    {
                        BufferSize = 2 * BufferSize;
                        Marshal.FreeHGlobal(Pointer);
                        Pointer = Marshal.AllocHGlobal(BufferSize);
                    }
                    else
                    {
                        break;
                    }
                }
            }

            // Counts every tick, including ticks that found no messages.
            ejecuciones++;

            if (ejecuciones >= 5)
            {
                timer1.Enabled = false;
                // Besides closing the session, desconecta sets salimos, which releases the wait
                // loop in obtener_control_horario.
                desconecta();
            }

            Marshal.FreeHGlobal(Pointer);
        }

        /// <summary>
        /// Copies the first five bytes in reverse into the low bytes of an 8-byte array and reads
        /// it as Int64 on a little-endian host. For example, 00 00 00 00 7B gives 123. EmployeeId
        /// needs at least five bytes.
        /// </summary>
        private static string Employee_array_to_srring(byte[] EmployeeId)
        {
            byte[] array = new byte[8];
            for (int i = 0; i < 5; i++)
            {
                array[4 - i] = EmployeeId[i];
            }

            return (BitConverter.ToInt64(array, 0)).ToString();
        }

        /// <summary>
        /// Looks up the employee by Codigo for the name and the mobile-clocking flag; an unknown
        /// employee is still recorded with a blank name. Employees with the flag set get nothing
        /// written and false is returned. Otherwise punches alternate within the day: 08:00, 14:00
        /// and 15:00 give one row from 08:00 to 14:00 and a second row opened at 15:00.
        /// </summary>
        private static bool Inserta_registro(int id_empleado, DateTime fecha_hora)
        {
            string nombre_empleado = "";
            ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
            empleado.Query.Where(empleado.Query.Codigo == id_empleado);
            bool controlHorarioMovil = false;
            if (empleado.Query.Load())
            {
                nombre_empleado = empleado.Nombre;
                controlHorarioMovil = empleado.ControlHorarioMovil.GetValueOrDefault();
            }

            empleado = null;

            bool march = false;
            if (!controlHorarioMovil)
            {
                ErpControlHorarioLaboralCollection col_control_horario_laboral = new ErpControlHorarioLaboralCollection();
                // Rows are matched on the calendar date only, so a punch after midnight is handled
                // under the new day.
                col_control_horario_laboral.Query.Where(col_control_horario_laboral.Query.Fecha == fecha_hora.Date & col_control_horario_laboral.Query.CodEmpleado == id_empleado);
                if (col_control_horario_laboral.Query.Load())
                {
                    bool ya_hay_salida = false;
                    foreach (var col in col_control_horario_laboral)
                    {
                        // The first row of the day with no exit time is closed with this punch.
                        if (!col.HoraSalida.HasValue)
                        {
                            col.HoraSalida = fecha_hora;
                            col.FechaSincronizacionSalida = fecha_hora;
                            col_control_horario_laboral.Save();
                            ya_hay_salida = true;
                            march = true;
                            break;
                        }
                    }
                    if (!ya_hay_salida)
                    {
                        // Every row of the day already has an exit, so this punch opens a new
                        // entry.
                        ErpControlHorarioLaboral control_horario_laboral = col_control_horario_laboral.AddNew();
                        control_horario_laboral.CodEmpleado = id_empleado;
                        control_horario_laboral.Fecha = fecha_hora.Date;
                        control_horario_laboral.HoraEntrada = fecha_hora;
                        control_horario_laboral.FechaSincronizacionEntrada = fecha_hora;
                        control_horario_laboral.NombreEmpleado = nombre_empleado;
                        col_control_horario_laboral.Save();

                        march = true;
                    }
                }
                else
                {
                    // No row exists for that day yet, so this punch is the day's first entry.
                    ErpControlHorarioLaboral control_horario_laboral = col_control_horario_laboral.AddNew();
                    control_horario_laboral.CodEmpleado = id_empleado;
                    control_horario_laboral.Fecha = fecha_hora.Date;
                    control_horario_laboral.HoraEntrada = fecha_hora;
                    control_horario_laboral.FechaSincronizacionEntrada = fecha_hora;
                    control_horario_laboral.NombreEmpleado = nombre_empleado;
                    col_control_horario_laboral.Save();

                    march = true;
                }
            }
            return march;
        }
        /// <summary>
        /// Reverses the byte order of a 32-bit value; for example, 0x12345678 becomes 0x78563412.
        /// </summary>
        private static uint swapInt32(uint value)
        {
            return ((value & 0x000000FF) << 24) | ((value & 0x0000FF00) << 8)
                 | ((value & 0x00FF0000) >> 8) | ((value & 0xFF000000) >> 24);

        }

        /// <summary>
        /// Sends a delete request to the current device with the del_type constant and the record's
        /// index as del_count; the result is discarded.
        /// </summary>
        private static void marca_leido(int id)
        {
            int Ret = 0;
            AnvizDemo.AnvizNew.CCHEX_DEL_RECORD_INFO_STRU DelData;
            DelData.del_type = (int)AnvizDemo.AnvizConstVar.CCHEX_RECORD_DEL_RANGE_LESS;
            DelData.del_count = Convert.ToUInt32(id.ToString());
            Ret = AnvizDemo.AnvizNew.CChex_DeleteRecordInfo(anviz_handle, manejador_dispositivo, ref DelData);
        }

        /// <summary>
        /// Disconnects the device index from the SDK instance, stops the instance and waits 100 ms
        /// before signalling that the device is finished.
        /// </summary>
        private static void desconecta()
        {
            AnvizDemo.AnvizNew.CCHex_ClientDisconnect(anviz_handle, manejador_dispositivo);
            AnvizDemo.AnvizNew.CChex_Stop(anviz_handle);
            System.Threading.Thread.Sleep(100);
            salimos = true;
        }
    }
}
