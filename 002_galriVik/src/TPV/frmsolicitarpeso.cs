/*
 * Shows a dialog that reads a weight from a serial scale and multiplies it by the price per kilo
 * passed to the constructor. The weight is kept in the public cantidad field for the caller. Load
 * reads the port settings from UsuarioData, derives one scale protocol from Puerto_Remoto and
 * opens the port. Weight requests go out when the form is activated, when P is pressed or when the
 * request button is clicked. Replies arrive in datos_recibidos on the SerialPort event thread,
 * which parses the frame for the active protocol and passes the weight to calcula_precio. Closing
 * the form closes the port.
 */
using System;
using System.Windows.Forms;

using ControlFormulario;
using TiendaNegocio;
using TiendaComun;
using System.Threading;

namespace galriVik.TPV
{
    public partial class frmsolicitarpeso : ControlFormulario.FormBase
    {
        /// <summary>
        /// Created and wired in Load, so every handler that touches it depends on Load having run
        /// first.
        /// </summary>
        System.IO.Ports.SerialPort port;
        /// <summary>
        /// Price per kilo, set once by the constructor; it is shown in edtpreciokilo and is also
        /// the value encoded into the Marte request frame.
        /// </summary>
        decimal precio = 0;
        /// <summary>
        /// Last weight successfully parsed from the scale, zero if none arrived; the caller reads
        /// it after the dialog returns OK.
        /// </summary>
        public decimal cantidad = 0;
        /// <summary>
        /// The six protocol flags are all derived from the single Puerto_Remoto value in Load, so
        /// at most one is true; when none is true, the generic STX/CR parser at the end of
        /// datos_recibidos handles the data.
        /// </summary>
        bool modelo_marte = false;
        bool modelo_dibal_300 = false;
        bool modelo_epelsa_A = false;
        bool modelo_epelsa_B1 = false;
        bool modelo_epelsa_B2 = false;
        bool model_dibal_peso_estable = false;
        /// <summary>
        /// True while datos_recibidos is processing a reply, so the timer tick does not send
        /// another "$" request in the middle of a read.
        /// </summary>
        bool recibiendo = false;


        /// <summary>
        /// The price is stored before InitializeComponent; Load later formats it into
        /// edtpreciokilo.
        /// </summary>
        public frmsolicitarpeso(decimal _precio)
        {
            this.precio = _precio;
            InitializeComponent();
        }

        /// <summary>
        /// Settings come entirely from UsuarioData: port name, speed, parity text, data bits, stop
        /// bits and Puerto_Remoto.
        /// </summary>
        private void frmsolicitarpeso_Load(object sender, EventArgs e)
        {
            // Si es un puerto Remoto realizamos la llamada al API de Windows para tenerlo disponible en el sistema
            if (UsuarioData.Puerto_Remoto != 0)
            {
                try
                {
                    System.Diagnostics.Process netUse = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo processInfo = new System.Diagnostics.ProcessStartInfo();

                    processInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    processInfo.FileName = "cmd.exe";
                    // Runs "net use" through cmd to map the local port name to COM number
                    // Puerto_Remoto on the remote-session client share.
                    processInfo.Arguments = "Net  Use " + UsuarioData.Puerto + ": \\\\Client\\COM" + UsuarioData.Puerto_Remoto.ToString() +  "': /Yes";
                    netUse.StartInfo = processInfo;
                    System.Diagnostics.Process.Start(processInfo);

                }
                catch (Exception)
                {
                    throw;
                }
            }

            // Puerto_Remoto also chooses the protocol: 1 Marte, 2 Dibal 300, 3 Epelsa A, 4 Epelsa
            // B1, 5 Epelsa B2, 6 Dibal stable weight. Any other value, including 0, leaves every
            // flag false.
            modelo_marte = (UsuarioData.Puerto_Remoto) == 1 ? true : false;
            modelo_dibal_300 = (UsuarioData.Puerto_Remoto) == 2 ? true : false;
            modelo_epelsa_A = (UsuarioData.Puerto_Remoto) == 3 ? true : false;
            modelo_epelsa_B1 = (UsuarioData.Puerto_Remoto) == 4 ? true : false;
            modelo_epelsa_B2 = (UsuarioData.Puerto_Remoto) == 5 ? true : false;
            model_dibal_peso_estable = (UsuarioData.Puerto_Remoto) == 6 ? true : false;


            edtpreciokilo.Text =precio.ToString("C2");

            // Parity text "Par" maps to Even, "Impar" to Odd and "No" to None; any other text
            // keeps None.
            System.IO.Ports.Parity parity = System.IO.Ports.Parity.None;
            switch (UsuarioData.Paridad)
            {
                case "Par":
                    parity = System.IO.Ports.Parity.Even;
                    break;
                case "Impar":
                    parity = System.IO.Ports.Parity.Odd;
                    break;
                case "No":
                    parity = System.IO.Ports.Parity.None;
                    break;
                default:
                    break;
            }
            // BStop 0, 1 and 2 map to the matching StopBits value; any other number keeps One.
            System.IO.Ports.StopBits bstop = System.IO.Ports.StopBits.One;
            switch (UsuarioData.BStop)
            {
                case 0:
                    bstop = System.IO.Ports.StopBits.None;
                    break;
                case 1:
                    bstop = System.IO.Ports.StopBits.One;
                    break;
                case 2:
                    bstop = System.IO.Ports.StopBits.Two;
                    break;
                default:
                    break;
            }

            port = new System.IO.Ports.SerialPort(UsuarioData.Puerto, UsuarioData.Velocidad, parity , UsuarioData.BDatos, bstop);

           

            // The handler is attached before the port is opened, so no data that arrives right
            // after opening is missed.
            port.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(datos_recibidos);
            // Only Marte and Dibal 300 answer on request, so only those two show the request
            // button.
            bSalir.Visible = modelo_marte || modelo_dibal_300;
            // The other protocols keep the port open for the whole dialog and parse whatever the
            // scale sends. Marte is not opened here, because solicita_peso opens it for each
            // request. Dibal 300 opens it here and polls it.
            if (!modelo_marte && !modelo_dibal_300) 
            {
                port.Open();
            }
            else
            {
                if (modelo_dibal_300)
                {
                    port.Open();
                    IniciarTimer();
                }
            }
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }


        /// <summary>
        /// Reopens the port for every Marte request; the Marte branch of datos_recibidos closes it
        /// again once a full weight is read.
        /// </summary>
        private void solicita_peso(decimal precio)
        {
            if (port.IsOpen) port.Close();
            port.Open();
            this.escribe(precio);             
        }

        /// <summary>
        /// Dibal 300 request: writes "$" followed by the port's NewLine, and the reply is parsed in
        /// the Dibal 300 branch of datos_recibidos.
        /// </summary>
        private void solicita_peso_dibal()
        {
            System.Console.WriteLine("Entra en Solicita Peso");
            this.port.WriteLine("$");
            System.Console.WriteLine("Sale de Solicita Peso");
        }

        /// <summary>
        /// Reads whatever bytes are buffered and parses them for the active protocol. Weights are
        /// rebuilt with a comma as the decimal separator before Decimal.Parse, so the current
        /// culture is expected to use a comma. Any exception from a short or malformed frame is
        /// caught by the outer catch, and the displayed values are then left as they were.
        /// </summary>
        private void datos_recibidos(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            System.Console.WriteLine("Entra en recibiendo datos");
            this.recibiendo = true;
            System.Console.WriteLine("Se deshabilita el timer recibiendo");

            try
            {
                string readelementos = port.ReadExisting();
                string peso = "";
                if (modelo_marte)
                {
                    // Marte frame: it must start with "99" and have at least 8 characters.
                    // Example: "99001250" gives "001250", then "001,250", which is 1.250 kg.
                    if (readelementos.Length > 2)
                    {
                        if (readelementos.Substring(0, 2) == "99")
                        {
                            peso = readelementos;
                            if (peso.Length >= 8)
                            {
                                peso = peso.Substring(0, 8);
                                peso = peso.Substring(2);
                                peso = peso.Substring(0, 3) + "," + peso.Substring(3, 3);
                            }
                        }
                        // A weight is only accepted when it has exactly 7 characters (3 digits,
                        // comma, 3 digits). After that the port is closed until the next request.
                        if (peso.Length == 7)
                        {
                            calcula_precio(this.precio, Decimal.Parse(peso));
                            if (port.IsOpen) port.Close();
                        }
                    }
                }
                else
                {
                    if (modelo_dibal_300)
                    {
                        //50.160[CR][LF]
                        string[] split = readelementos.Split('.');
                        // Example "50.160\r\n": the parts are "50" and "160\r\n". Taking the first
                        // three decimals gives "50,160".
                        string peso_dibal_300 = split[0] + "," + split[1].Substring(0, 3);

                        calcula_precio(this.precio, Decimal.Parse(peso_dibal_300));

                    }
                    else
                    {
                        if (modelo_epelsa_A)
                        {
                            peso = readelementos;
                            // Epelsa A: the weight lies between STX (0x02) and CR (0x0D). It
                            // starts two characters after STX, so one character after STX is
                            // skipped. Example "\x02 1.250\r": start 0, end 7, Substring(2, 5) =
                            // "1.250".
                            int start = peso.IndexOf((char)0x2);
                            int end = peso.IndexOf((char)0xD);
                            if (start != -1 && end != -1)
                            {
                                peso = peso.Substring(start + 2, (end - start) - 2);
                                string[] split = peso.Split('.');
                                string peso_epelsa_A = split[0] + "," + split[1];

                                calcula_precio(this.precio, Decimal.Parse(peso_epelsa_A));
                            }
                        }
                        else
                        {
                            if (modelo_epelsa_B1)
                            {
                                peso = readelementos;
                                // Epelsa B1 takes the weight from the first 7 characters, for
                                // example "001.250". Epelsa B2 below takes 7 characters starting
                                // at index 3.
                                peso = peso.Substring(0, 7);

                                string[] split = peso.Split('.');
                                string peso_epelsa_A = split[0] + "," + split[1];

                                calcula_precio(this.precio, Decimal.Parse(peso_epelsa_A));
                            }
                            else
                            {
                                if (modelo_epelsa_B2)
                                {
                                    peso = readelementos;
                                    peso = peso.Substring(3, 7);

                                    string[] split = peso.Split('.');
                                    string peso_epelsa_A = split[0] + "," + split[1];

                                    calcula_precio(this.precio, Decimal.Parse(peso_epelsa_A));
                                }
                                else
                                {
                                    if (model_dibal_peso_estable)
                                    {
                                        peso = readelementos;

                                        // Dibal stable weight: after the "99" prefix, index 2 is
                                        // skipped. Two integer digits come from index 3 and three
                                        // decimals from index 5; for example "99001250" gives
                                        // "01,250".
                                        if (peso.StartsWith("99"))
                                        {
                                            if (peso.Length >= 8)
                                            {
                                                string peso_dibal_peso_estable = peso.Substring(3, 2) + "," + peso.Substring(5, 3);

                                                calcula_precio(this.precio, Decimal.Parse(peso_dibal_peso_estable));
                                            }

                                        }

                                    }

                                    else
                                    {

                                        // Generic parser. STX clears the buffer, CR parses the
                                        // buffer, and any other character above a space, except
                                        // 'A', is appended. Example "\x02  1.250\r" builds "1.250"
                                        // and parses "1,250". If the parse fails, the catch skips
                                        // calcula_precio.
                                        string elemento = string.Empty;
                                        for (int iii = 0; iii < readelementos.Length; iii++)
                                        {

                                            Application.DoEvents();
                                            int ele = readelementos[iii];
                                            if (ele == 02)
                                            {
                                                elemento = string.Empty;
                                            }
                                            else
                                            {
                                                if (ele == 13)
                                                {
                                                    try
                                                    {
                                                        Decimal.Parse(elemento.Replace('.', ','));
                                                        calcula_precio(this.precio, Decimal.Parse(elemento.Replace('.', ',')));
                                                    }
                                                    catch
                                                    {
                                                        System.Console.WriteLine("SAle por catch 1");
                                                    }
                                                }
                                                else
                                                {
                                                    if (ele > 32 && ele != 65)
                                                    {
                                                        elemento += readelementos[iii].ToString();
                                                    }
                                                }
                                            }

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                System.Console.WriteLine("SAle por catch 2");
            }
            finally
            {
                // Always reset, even after an exception, so the timer can resume polling.
                this.recibiendo = false;
                System.Console.WriteLine("Se habilita el timer recibiendo");
                System.Console.WriteLine("Sale de recibiendo datos");
            }

        }

        /// <summary>
        /// Shows the weight with three decimals and the total as price times weight, for example
        /// 12.50 × 1.250 = 15.625. The weight is also stored in cantidad. It is called from the
        /// port event thread.
        /// </summary>
        private string calcula_precio(decimal precio, decimal peso)
        {
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            edtpeso.Text = peso.ToString("N3");
            Decimal ret = precio * peso;
            edtprecio.Text = ret.ToString("N3");
            this.cantidad = peso;
            return precio.ToString();

        }

        /// <summary>
        /// Closes the port if it is still open; an exception while closing is only logged, so the
        /// form still closes.
        /// </summary>
        private void frmsolicitarpeso_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (port.IsOpen)
            {
                try
                {
                    port.Close();
                }
                catch
                {
                    System.Console.WriteLine("SAle por catch 3");
                }

            }
        }

        /// <summary>
        /// Builds the Marte frame: "98", the price's integer part padded to three digits, two
        /// decimal digits, an XOR check character and CR LF. WriteLine then appends NewLine. The
        /// split on ',' relies on the culture's decimal comma.
        /// </summary>
        private void escribe(decimal precio)
        {
            

            precio = Math.Round(precio, 2, MidpointRounding.AwayFromZero);
            string datos = precio.ToString();
            string[] dosprecios = datos.Split(',');
            string PrimeraParte = String.Format("{0:000}",int.Parse(dosprecios[0]));
            string SegundaParte = dosprecios[1];
            // A single decimal digit such as "12,5" is padded to "50", so the frame always carries
            // two decimals.
            if (SegundaParte.Length == 1)
            {
                SegundaParte = SegundaParte + "0";
            }
            string[] cadenaCheck = new string[5];
            cadenaCheck[0] = ((int) PrimeraParte[0]).ToString();
            cadenaCheck[1] = ((int) PrimeraParte[1]).ToString();
            cadenaCheck[2] = ((int) PrimeraParte[2]).ToString();
            cadenaCheck[3] = ((int) SegundaParte[0]).ToString();
            cadenaCheck[4] = ((int) SegundaParte[1]).ToString();

            string[] cadenaCheckHex = new string[5];
            for (int i = 0; i < 5; i++)
            {
                cadenaCheckHex[i] = int.Parse(cadenaCheck[i]).ToString("X");
            }

            string PrimeraParteCheckHex = cadenaCheckHex[0];
            string SegundaParteCheckHex = cadenaCheckHex[1];
            string TerceraParteCheckHex = cadenaCheckHex[2];
            string CuartaParteCheckHex = cadenaCheckHex[3];
            string QuintaParteCheckHex = cadenaCheckHex[4];

            // The check value starts from 0x39 ^ 0x38, the characters "9" and "8" of the prefix,
            // and then XORs the ASCII code of each of the five price digits. Example: price 12.5
            // gives digits "01250", and 0x01^0x30^0x31^0x32^0x35^0x30 = 0x37. The check character
            // is '7', so the frame is "98012507\r\n".
            string sumCheck = (int.Parse("39", System.Globalization.NumberStyles.HexNumber) ^ int.Parse("38", System.Globalization.NumberStyles.HexNumber)).ToString("X");
            sumCheck = (int.Parse(sumCheck, System.Globalization.NumberStyles.HexNumber) ^ int.Parse(PrimeraParteCheckHex, System.Globalization.NumberStyles.HexNumber)).ToString("X");
            sumCheck = (int.Parse(sumCheck, System.Globalization.NumberStyles.HexNumber) ^ int.Parse(SegundaParteCheckHex, System.Globalization.NumberStyles.HexNumber)).ToString("X");
            sumCheck = (int.Parse(sumCheck, System.Globalization.NumberStyles.HexNumber) ^ int.Parse(TerceraParteCheckHex, System.Globalization.NumberStyles.HexNumber)).ToString("X");
            sumCheck = (int.Parse(sumCheck, System.Globalization.NumberStyles.HexNumber) ^ int.Parse(CuartaParteCheckHex, System.Globalization.NumberStyles.HexNumber)).ToString("X");
            sumCheck = (int.Parse(sumCheck, System.Globalization.NumberStyles.HexNumber) ^ int.Parse(QuintaParteCheckHex, System.Globalization.NumberStyles.HexNumber)).ToString("X");
            int temp = int.Parse(sumCheck, System.Globalization.NumberStyles.HexNumber);

            char asciiCheck = (char)temp;
            string cadena = "98" + PrimeraParte + SegundaParte + asciiCheck + "\r\n";
            port.WriteLine(cadena);
        }

        /// <summary>
        /// The same request path is used by Activated and the P key: Marte sends the price frame,
        /// Dibal 300 sends "$", and other protocols do nothing.
        /// </summary>
        private void bSalir_Click(object sender, EventArgs e)
        {
            if (modelo_marte)
            {
                this.solicita_peso(precio);
            }
            if (modelo_dibal_300)
            {
                solicita_peso_dibal();
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog; cantidad holds the last weight parsed.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// A request is sent each time the form becomes active, so the weight is read when the
        /// dialog opens or regains focus.
        /// </summary>
        private void frmsolicitarpeso_Activated(object sender, EventArgs e)
        {
            if (modelo_marte)
            {
                this.solicita_peso(precio);
            }
            if (modelo_dibal_300)
            {
                solicita_peso_dibal();
            }
        }

        /// <summary>
        /// P requests a weight, Enter accepts and Escape cancels, by calling the same handlers as
        /// the buttons.
        /// </summary>
        private void frmsolicitarpeso_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P)
                bSalir_Click(bSalir, new EventArgs());

            if (e.KeyCode == Keys.Return)
                btnacepta_Click(btnacepta, new EventArgs());

            if (e.KeyCode == Keys.Escape)
                btncancela_Click(btncancela, new EventArgs());
        }

        /// <summary>
        /// Polls the Dibal 300 scale with "$" unless a reply is still being processed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            System.Console.WriteLine("Entra en evento Timer");
            if (!recibiendo)
            {
                solicita_peso_dibal();
            }
            System.Console.WriteLine("Sale de evento Timer");

        }

        private void frmsolicitarpeso_FormClosed(object sender, FormClosedEventArgs e)
        {
            PararTimer();
        }

        private void IniciarTimer()
        {
        }

        private void TimerTick(Object state)
        {
            System.Console.WriteLine("Entra Nuevo evento Timer");
            if (!recibiendo)
            {
                solicita_peso_dibal();
            }
            System.Console.WriteLine("Sale Nuevo evento Timer");
        }

        private void PararTimer()
        {
        }
    }
}
