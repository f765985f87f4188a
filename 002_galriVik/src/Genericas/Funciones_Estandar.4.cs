/*
 * Reads BC3 text files, where each line is a '|'-separated record headed by a type tag such as ~C,
 * ~D or ~T. It loads them either as a budget draft into the per-user temporary table
 * BC3_TMP_IMPORTA_PRE or as a catalog of families, products and breakdowns, and sits beside
 * helpers for stock accumulators and discount arithmetic. The budget import first sorts records
 * into parallel lists keyed by "~C|code|" and "~D|code|". inserta_Nodo then walks the breakdown
 * tree from the root code marked ## and saves each parent before its children so their ids exist;
 * later passes attach extended texts and flag partidas. The catalog import acts on each record as
 * it reads it, so the root ## record and any parent breakdown must come before the records that
 * depend on them. Long loops drive a frmBarraProgreso and call Application.DoEvents to keep the
 * form responsive.
 */
using System;
using System.Data ;
using System.Windows.Forms ;
using System.IO ;
using System.Collections.Generic ;
using System.Data.Common ;
using TiendaComun;

namespace galriVik.Genericas
{
    static internal partial class Funciones_Estandar
    {

        /// <summary>
        /// Makes sure an accumulator row exists for this product, warehouse, period and year. An
        /// existing row is left untouched; otherwise a new row copies the characteristics,
        /// attributes, prices, stocks and purchase/sales figures from acu, with null values taken
        /// as 0.
        /// </summary>
        private static void Actualiza_Acumulado(string almacen, string periodo, int ejercicio, BusinessObjects.ErpAcumulado acu)
        {
            BusinessObjects.ErpAcumulado Acumulado;
            BusinessObjects.ErpAcumuladoCollection ACUC = new BusinessObjects.ErpAcumuladoCollection();

            ACUC.QueryReset();
            // The year is compared as text because AcumuladoEjercicio holds a string, so the int
            // is converted with ToString before matching.
            ACUC.Query
                .Where(ACUC.Query.AcumuladoCodProducto.Equal(acu.AcumuladoCodProducto) & ACUC.Query.AcumuladoCodAlmacen.Equal(almacen) & ACUC.Query.AcumuladoPeriodo.Equal(periodo) & ACUC.Query.AcumuladoEjercicio.Equal(ejercicio.ToString()));
            if (!ACUC.Query.Load())
            {
                Acumulado = ACUC.AddNew();
                Acumulado.AcumuladoCodProducto = acu.AcumuladoCodProducto;
                Acumulado.AcumuladoCaracteristica1 = acu.AcumuladoCaracteristica1;
                Acumulado.AcumuladoCaracteristica2 = acu.AcumuladoCaracteristica2;
                Acumulado.AcumuladoAtributo1 = acu.AcumuladoAtributo1;
                Acumulado.AcumuladoAtributo2 = acu.AcumuladoAtributo2;
                Acumulado.AcumuladoEjercicio = ejercicio.ToString();
                Acumulado.AcumuladoPeriodo = periodo;
                Acumulado.AcumuladoCodAlmacen = almacen;
                Acumulado.AcumuladoLote = " ";
                // Movement quantities and amounts of the new row start at zero, while the prices,
                // stocks and purchase/sales figures below are carried over from acu.
                Acumulado.AcumuladoTotalEntrada = 0;
                Acumulado.AcumuladoImporteEntrada = 0;
                Acumulado.AcumuladoTotalSalida = 0;
                Acumulado.AcumuladoImporteSalida = 0;

                Acumulado.AcumuladoPrecioMedioEntrada = acu.AcumuladoPrecioMedioEntrada.GetValueOrDefault();
                Acumulado.AcumuladoPrecioUltimaEntrada = acu.AcumuladoPrecioUltimaEntrada.GetValueOrDefault();
                Acumulado.AcumuladoPrecioUltimaSalida = acu.AcumuladoPrecioUltimaSalida.GetValueOrDefault();
                Acumulado.AcumuladoStockReal = acu.AcumuladoStockReal.GetValueOrDefault();
                Acumulado.AcumuladoStockVirtual = acu.AcumuladoStockVirtual.GetValueOrDefault();
                Acumulado.AcumuladoTotalCompras = acu.AcumuladoTotalCompras.GetValueOrDefault();
                Acumulado.AcumuladoImporteCompras = acu.AcumuladoImporteCompras.GetValueOrDefault();
                Acumulado.AcumuladoPmcp = acu.AcumuladoPmcp.GetValueOrDefault();
                Acumulado.AcumuladoTotalVentas = acu.AcumuladoTotalVentas.GetValueOrDefault();
                Acumulado.AcumuladoImporteVentas = acu.AcumuladoImporteVentas.GetValueOrDefault();
                Acumulado.AcumuladoPmvp = acu.AcumuladoPmvp.GetValueOrDefault();
                Acumulado.AcumuladoPmcstkdisp = acu.AcumuladoPmcstkdisp.GetValueOrDefault();
                // Save runs only in the insert branch, so a row that already exists gets no write
                // at all.
                ACUC.Save();
            }


        }

        /// <summary>
        /// Chains a further discount onto one already applied, acting on the remaining price
        /// instead of adding percentages: actual 10 and nuevo 20 give 100-10 = 90, 90 - 90*20/100 =
        /// 72, and 100-72 = 28 is returned.
        /// </summary>
        public static decimal Add_Descuento_Anidado(decimal actual, decimal nuevo)
        {
            actual = 100 - actual;
            actual = actual - (actual * nuevo / 100);
            return 100 - actual;
        }

        /// <summary>
        /// Spreads a document-wide discount over one line and returns it per unit, before VAT. The
        /// line's share is its VAT-inclusive total times dto_total over total; the discounted
        /// amount has VAT removed, is compared with the line's net total and is divided by the
        /// quantity. TotalIva 121, dto_total 12.1, total 121, PorcIVA 21, Total 100, Cantidad 2:
        /// share 12.1, (121-12.1)/1.21 = 90, 90-100 = -10, -10/2 = -5, returned as 5.
        /// </summary>
        public static decimal Calcula_dto_Cantidad_Linea(decimal total,decimal dto_total, TiendaDatos.AlbaranClienteDS.ERP_ALBARAN_CLIENTE_LINEASRow linea)
        {
            decimal r;
            
            r = 0;
            // A zero document total or a zero line quantity would divide by zero, so either case
            // returns 0.
            if (total!=0)
                if (linea.AlbCliLinea_Cantidad != 0)
                {

                    decimal calc = Math.Round(linea.AlbCliLinea_TotalIva * dto_total / total, TiendaComun.EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    r = Math.Round(((linea.AlbCliLinea_TotalIva - calc) / (1 + linea.AlbCliLinea_PorcIVA / 100) - linea.AlbCliLinea_Total) / linea.AlbCliLinea_Cantidad, EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }
              



			
            // The difference is negative when the discount lowers the line, so the absolute value
            // gives the discount as a positive amount.
            return Math.Abs(r);
        }


        /// <summary>
        /// Imports a BC3 budget for the current user in four passes: classify the records, build
        /// the tree from the root code, attach ~T extended descriptions, then flag partidas.
        /// </summary>
        public static void Importar_Presupuesto_BC3(string archivo)
        {
            List<string> lineas_art = new List<string>();
            List<string> lineas_Desg = new List<string>();
            List<string> entrada = new List<string>();
            List<string> ampliadas = new List<string>();
            List<string> sin_procesar = new List<string>();
            List<string> Totales = new List<string>();
            List<string> Cod_art = new List<string>();
            List<string> Cod_desg = new List<string>();
            List<bool> Capitulos=new List<bool>();
            string[] linea;

            string cod_raiz = "";

            StreamReader file = new StreamReader(archivo, System.Text.Encoding.GetEncoding("iso-8859-15"));

            // Clears this user's rows from earlier imports, because later lookups match rows by
            // code and user and would otherwise find stale rows.
            BusinessObjects.DBHelperBusiness.Ejecuta_Sentencia_No_Query(TiendaComun.UsuarioData.Empresa, "Delete From BC3_TMP_IMPORTA_PRE Where Id_Usuario=" + TiendaComun.UsuarioData.Id_Usuario);
            BusinessObjects.Bc3TmpImportaPreCollection importa_BC3 = new BusinessObjects.Bc3TmpImportaPreCollection();
       
            string texto = file.ReadToEnd();
            file.Close();
            string[] Caracteres = new string[] { "\r\n" };
            // Records are split on CRLF only, so a file with bare LF line ends arrives as one
            // single record.
            string[] Resultado = texto.Split(Caracteres, StringSplitOptions.None);

             DateTime Inicio = DateTime.Now;
            
           
            frmBarraProgreso bpro = new frmBarraProgreso("Importando Presupuesto ...", Resultado.Length);
            bpro.Show();
            string codP = "";
            foreach (string cadename in Resultado)
            {
                try
                {
                    Application.DoEvents();
                    linea = cadename.Split('|');
                    // The first field is the record type. Records the switch does not classify,
                    // and any that throw while being parsed (a ~C with no code field, for
                    // example), go to sin_procesar.
                    switch (linea[0])
                    {
                        case "~C":
                            linea = cadename.Split('|');

                            // A trailing '#' marks a chapter and '##' the root; the marks are
                            // stripped from the key and the stored record, and Capitulos gets
                            // true. lineas_art, entrada and Capitulos grow together, so one index
                            // addresses the same concept in all three.
                            if (linea[1].Substring(linea[1].Length - 1, 1) == "#")
                            {
                                if (linea[1].Substring(linea[1].Length - 2, 2) == "##")
                                {
                                    lineas_art.Add(linea[0] + "|" + linea[1].Substring(0, linea[1].Length - 2)+ "|");
                                    // Replace acts on the whole record, so the marks are removed
                                    // wherever they appear, not only after the code.
                                    entrada.Add(cadename.Replace("##",""));
                                    Capitulos.Add(true);
     
                                }
                                else
                                {
                                    lineas_art.Add(linea[0] + "|" + linea[1].Substring(0, linea[1].Length - 1)+ "|");
                                    entrada.Add(cadename.Replace("#", ""));
                                    Capitulos.Add(true);

                                }
                            }
                            else
                            {
                                lineas_art.Add(linea[0] + "|" + linea[1] + "|");
                                entrada.Add(cadename);
                                Capitulos.Add(false);

                            }

                            // The root record "CODE##" supplies the code that inserta_Nodo starts
                            // from; when several records carry ##, the last one read wins.
                            if (linea[1].Substring(linea[1].Length - 2, 2) == "##")
                                codP = linea[1].Substring(0, linea[1].Length - 2);
                            break;
                        // ~D breakdowns: lineas_Desg holds the "~D|code|" keys and Totales the
                        // full records, aligned by index.
                        case "~D":

                            linea = cadename.Split('|');

                            if (linea[1].Substring(linea[1].Length - 1, 1) == "#")
                            {
                                if (linea[1].Substring(linea[1].Length - 2, 2) == "##")
                                {
                                    lineas_Desg.Add(linea[0] + "|" + linea[1].Substring(0, linea[1].Length - 2) + "|");                                    
                                    Totales.Add(cadename.Replace("##",""));
                                }
                                else
                                {
                                    lineas_Desg.Add(linea[0] + "|" + linea[1].Substring(0, linea[1].Length - 1)+ "|");
                                    Totales.Add(cadename.Replace("#",""));
                                }
                            }
                            else
                            {
                                lineas_Desg.Add(linea[0] + "|" + linea[1] + "|");
                                Totales.Add(cadename);
                            }

                                                        break;
                        // ~T extended texts are held back until the rows exist, since they update
                        // rows found by code.
                        case "~T":
                            ampliadas.Add(cadename);

                            break;
                            default:
                            sin_procesar.Add(cadename);
                            break;
                    }
                }
                catch
                {
                    sin_procesar.Add(cadename);
                }
                bpro.bprogreso.PerformStep();
            }
            bpro.Close();
            bpro = null;
            bpro = new frmBarraProgreso("Generando Borrador de Presupuesto ...", entrada.Count);
            bpro.Show();
            Application.DoEvents();
            // The arguments cross inserta_Nodo's parameter names: full ~C records go in as
            // lineas_art with their keys as Cod_art, and full ~D records as lineas_Desg with keys
            // as Cod_desg. The root gets parent -1 (no IdPadre), quantity 1 and level 0.
            inserta_Nodo(importa_BC3, codP, -1, 1, entrada, lineas_art, Totales, lineas_Desg, 0, Capitulos);
            bpro.Close();
            bpro = null;
            bpro = new frmBarraProgreso("Procesando descripciones ampliadas ...", ampliadas.Count);
            bpro.Show();
            foreach (string cadename in ampliadas)
            {
                Application.DoEvents();
                linea = cadename.Split('|');
                string valll=linea[1];
                // Strips the marks the same way as the first pass so the code matches the Codigo
                // saved for the row.
                if (linea[1].Substring(linea[1].Length - 1, 1) == "#")
                {
                    if (linea[1].Substring(linea[1].Length - 2, 2) == "##")
                        valll=linea[1].Substring(0, linea[1].Length - 2);
                    else
                        valll=linea[1].Substring(0, linea[1].Length - 1);
                }
  // Sets DescAmpliada on the first row of this user with that code; a text whose code has no row
  // is dropped. This loop has no catch, so a malformed ~T record ends the import with an
  // exception.
  Actualiza_Linea_Presupuesto(importa_BC3, "",-1 , "", linea[2],true,valll);

                bpro.bprogreso.PerformStep();
            }
          
            bpro.Close();
            bpro = null;
            BusinessObjects.Bc3TmpImportaPreCollection tmp = new BusinessObjects.Bc3TmpImportaPreCollection();
            importa_BC3.QueryReset();
            // Loads the non-chapter rows so that each one with a parent and at least one child row
            // can be marked as partida.
            importa_BC3.Query.Where(importa_BC3.Query.EsCapitulo.Equal(false));
            if (importa_BC3.Query.Load())
            {
                bpro = new frmBarraProgreso("Procesando Partidas ...", importa_BC3.Count);
                bpro.Show();
                foreach (BusinessObjects.Bc3TmpImportaPre valo in importa_BC3)
                {
                    Application.DoEvents();
                    // IdPadre 0 or null marks a root row, which is never flagged.
                    if (valo.IdPadre.GetValueOrDefault() != 0)
                    {   
                        tmp.QueryReset();
                        tmp.Query.Where(tmp.Query.IdPadre.Equal(valo.IdLinea.GetValueOrDefault()));
                        if (tmp.Query.Load())
                        {
                            valo.EsPartida = true;

                  
                        }
                    }
                    bpro.bprogreso.PerformStep();
                }
                // One Save writes all the EsPartida changes together.
                importa_BC3.Save();
                bpro.Close();
                bpro = null;

            }
        }

        /// <summary>
        /// Recursive: inserts the row for this code, then each child from its breakdown with the
        /// new row's id as parent. Returns the new IdLinea, or -1 when the code has no ~C record. A
        /// concept is inserted once for every breakdown that lists it, so a concept used in two
        /// breakdowns produces two rows.
        /// </summary>
        private static int inserta_Nodo(BusinessObjects.Bc3TmpImportaPreCollection destino, string codigo, int id_padre, decimal Cant_Padre, List<string> lineas_art, List<string> Cod_art, List<string> lineas_Desg, List<string> Cod_desg, int nivel, List<bool> capitulos)
        {
            Application.DoEvents();
            string[] Linea;
            int id = -1;
            bool encontrado = false;
            // Both keys include the closing '|', so code "A1" cannot match "A10".
            int Raiz_art =Cod_art.IndexOf("~C|"+codigo+"|");
            int Raiz_desg =Cod_desg.IndexOf("~D|"+codigo+"|");
            string Cantidad="0";
            
            int nuevo_id=-1;
            
            if (Raiz_art != -1)
            {
                Linea = lineas_art[Raiz_art].Split('|');
				    // Uses these ~C fields: 1 is the code, 3 the summary used as description, and
				    // 4 the price. Cant_Padre, the quantity this node has in its parent's
				    // breakdown, becomes the row's Cantidad.
				    nuevo_id=inserta_linea_Temporal_presupuesto(destino,Linea[1],Linea[3],Linea[4],Cantidad,capitulos[Raiz_art],nivel,id_padre,Cant_Padre);
            }
            if (Raiz_desg != -1)
            {
             
                    Linea = lineas_Desg[Raiz_desg].Split('|');
                   // The breakdown field holds code\factor\quantity triples, and only the first
                   // and third values are used. "A\1\2\B\1\3\" splits into 7 parts; the loop runs
                   // for i=0 and i=3 and stops at i=6 because 8 is not below 7, inserting A with
                   // quantity 2 and B with 3.
                   string[] cods=Linea[2].Split('\\');
                   int i=0;
                   int IdI=-1;
                   while (i + 2 < cods.Length)
                   {
                       // Each child is one level deeper with nuevo_id as parent; when the parent
                       // concept had no ~C record, nuevo_id is -1 and the children are saved
                       // without IdPadre.
                       IdI=inserta_Nodo(destino, cods[i], nuevo_id, decimal.Parse(quita_comas_sustituye_punto(cods[i + 2])), lineas_art, Cod_art, lineas_Desg, Cod_desg,nivel+1,capitulos);
                       // Loads the row carrying this breakdown's code for the current user and
                       // saves the collection.
                       Actualiza_Linea_Presupuesto(destino, Linea[1], IdI, "1", "",false);
                       
                       i += 3;
                   }
            }
            return nuevo_id;
        }


        /// <summary>
        /// Adds one row to the temporary table and returns its IdLinea by reloading the highest
        /// IdLinea after the save, or -1 when nothing loads.
        /// </summary>
        private static int inserta_linea_Temporal_presupuesto(BusinessObjects.Bc3TmpImportaPreCollection destino, string codigo, string descripcion, string precio, string cantidad, bool es_capitulo, int nivel, int Padre = -1, decimal cant_padre = 1)
        {
            int id = -1;

            BusinessObjects.Bc3TmpImportaPre nuevo = destino.AddNew();
            nuevo.Codigo = codigo;
            nuevo.Descripcion = descripcion;
            nuevo.Precio = decimal.Parse(quita_comas_sustituye_punto(precio));
            nuevo.Cantidad = cant_padre;
            nuevo.EsCapitulo = es_capitulo;
            nuevo.IdUsuario = UsuarioData.Id_Usuario;
            nuevo.Nivel = nivel;
            nuevo.EsPartida = false;
            // Root rows keep IdPadre unset, and the later passes treat that the same as 0.
            if(Padre!=-1)
                 nuevo.IdPadre = Padre;
            destino.Save();
            destino.QueryReset();
            // Relies on the row just saved having the highest IdLinea in the table.
            destino.Query.es.Top = 1;
            destino.Query.OrderBy(destino.Query.IdLinea.Descending);
            if (destino.Query.Load())
                id = destino[0].IdLinea.Value;
            // Reset so the next query on the shared collection starts without a filter.
            destino.QueryReset();
            return id;

        }
        /// <summary>
        /// With solo_texto true, writes the extended text onto the first row of this user whose
        /// Codigo equals codigo. Otherwise it loads the row whose code is cod_padre and saves it.
        /// </summary>
        private static void Actualiza_Linea_Presupuesto(BusinessObjects.Bc3TmpImportaPreCollection destino,string cod_padre, int id_propio, string cantidad,  string ampliada,bool solo_texto,string codigo="")
        {

            if (solo_texto)
            {
                destino.QueryReset();
                destino.Query.Where(destino.Query.Codigo.Equal(codigo) & destino.Query.IdUsuario.Equal(UsuarioData.Id_Usuario));
                if (destino.Query.Load())
                {
                    destino[0].DescAmpliada = ampliada;
                    destino.Save();
                }
            }
            else
            {
                int cantidad_parti = -1;
                decimal Cant_padre = 1;
                destino.QueryReset();
                destino.Query.Where(destino.Query.Codigo.Equal(cod_padre) & destino.Query.IdUsuario.Equal(UsuarioData.Id_Usuario));
                if (destino.Query.Load())
                {
                    Cant_padre = destino[0].Cantidad.Value;
                    destino.Save();
                    
                }
                destino.QueryReset();
                destino.Query.Where(destino.Query.IdLinea.Equal(id_propio));


            }
          
            // Both branches leave the collection unfiltered for the next caller.
            destino.QueryReset();

        }

        /// <summary>
        /// Multiplies Cantidad from this row up through each ancestor: 2 under 3 under a root of 1
        /// gives 6. An id with no row yields 1, and a null Cantidad throws at Value.
        /// </summary>
        private static decimal busca_cantidad_ancestros(int id)
        {
            BusinessObjects.Bc3TmpImportaPre pp = new BusinessObjects.Bc3TmpImportaPre();
            decimal i = 1;
            if (pp.LoadByPrimaryKey(id))
            {
                if (pp.IdPadre != null && pp.IdPadre != 0)
                    i = pp.Cantidad.Value * busca_cantidad_ancestros(pp.IdPadre.Value);
                else
                    i = pp.Cantidad.Value;

            }
            return i;
        }


      /// <summary>
      /// Counts the EsPartida rows on the path from this row up to its root, itself included: a
      /// partida under a non-partida under a partida root gives 1+0+1 = 2. An id with no row yields
      /// 0.
      /// </summary>
      public  static int busca_partidas_ancestros(int id)
        {
            BusinessObjects.Bc3TmpImportaPre pp = new BusinessObjects.Bc3TmpImportaPre();
            int i = 0;
            if (pp.LoadByPrimaryKey(id))
            {
                if (pp.IdPadre != null && pp.IdPadre != 0)
                {
                    if (pp.EsPartida.GetValueOrDefault())
                        i = 1 + busca_partidas_ancestros(pp.IdPadre.Value);
                    else
                        i =  busca_partidas_ancestros(pp.IdPadre.Value);
                }
                else if (pp.EsPartida.GetValueOrDefault())
                    i=1;
                else
                    i=0;

            }
            pp = null;
            return i;
        }
        /// <summary>
        /// Scales the leaves below id_padre by cantidad, going down through chapter rows without
        /// changing them. Total is price times current quantity rounded to 2 places, then times
        /// cantidad and rounded again: Precio 12.345, Cantidad 2 and cantidad 3 give 24.69, then
        /// 74.07, with Cantidad becoming 6. Nothing is saved here.
        /// </summary>
        private static void Propagar_cantidad_Nodos_Finales(BusinessObjects.Bc3TmpImportaPreCollection destino,int id_padre,decimal cantidad)
        {
            destino.QueryReset();
            destino.Query.Where(destino.Query.IdPadre.Equal(id_padre));
            if (destino.Query.Load())
            {
                foreach (BusinessObjects.Bc3TmpImportaPre valo in destino)
                {
                    if(valo.EsCapitulo.Value)
                        Propagar_cantidad_Nodos_Finales(destino,valo.IdLinea.Value,cantidad);

                    else
                    {
                        // Total must be computed from the unscaled Cantidad, so it runs before the
                        // next line; swapping them would apply cantidad twice.
                        valo.Total=Math.Round(Math.Round(valo.Precio.Value*valo.Cantidad.Value,2,MidpointRounding.AwayFromZero)*cantidad,2,MidpointRounding.AwayFromZero);
                        valo.Cantidad = Math.Round(valo.Cantidad.Value * cantidad,2,MidpointRounding.AwayFromZero);
                      
                    }

                }
            }

        }

        /// <summary>
        /// Imports a BC3 catalog of families and products, acting on each record as it is read;
        /// with escand set, product breakdowns are then turned into escandallo rows.
        /// </summary>
        public static void Importar_Archivo_BC3(string archivo, bool escand)
        {
            // Here lineas_art and Cod_art are parallel lists of parent code and child code taken
            // from family ~D records; Inserta_familia and Inserta_Producto use them to find a
            // row's parent.
            List<string> lineas_art = new List<string>();
            List<string> sin_procesar = new List<string>();
            List<string> Cod_art = new List<string>();

            string[] linea;
            string cod_raiz = "";

            StreamReader file = new StreamReader(archivo,System.Text.Encoding.GetEncoding("iso-8859-15"));

            BusinessObjects.Bc3FamiliasCollection importa_familia = new BusinessObjects.Bc3FamiliasCollection();
            BusinessObjects.Bc3ProductosCollection importa_prod = new BusinessObjects.Bc3ProductosCollection();
            BusinessObjects.Bc3EscandalloCollection importa_Escand = new BusinessObjects.Bc3EscandalloCollection();

            string texto = file.ReadToEnd();
            file.Close();
            string[] Caracteres = new string[] { "\r\n" };
            string[] Resultado = texto.Split(Caracteres, StringSplitOptions.None);

            DateTime Inicio = DateTime.Now;

            frmBarraProgreso bpro = new frmBarraProgreso("Importando Catálogo Nuevo ...", Resultado.Length);
            bpro.Show();
            foreach (string cadename in Resultado)
            {
                Application.DoEvents();
                linea = cadename.Split('|');
                switch (linea[0])
                {
                    // ~V, ~K and ~M records are read and ignored.
                    case "~V":
                        break;
                    case "~K":
                        break;
                    case "~C":

                        linea = cadename.Split('|');
                        // The '##' root sets cod_raiz, which is stored as the document of every
                        // family and product that follows; records read before it get an empty
                        // document. An existing catalog with that code aborts the whole import.
                        if (linea[1].Substring(linea[1].Length - 1, 1) == "#")
                        {
                            if (linea[1].Substring(linea[1].Length - 2, 2) == "##")
                            {
                                cod_raiz = linea[1].Substring(0, linea[1].Length - 2);
                                if (Existe_Catalogo(cod_raiz))
                                {
                                    MessageBox.Show("Ya existe un catálogo importado :" + linea[1] + " / " + linea[3] + " , Se va a cancelar la importación");
                                    bpro.Close();
                                    bpro = null;
                                    return;
                                }

                                Inserta_familia(importa_familia, linea[1].Substring(0, linea[1].Length - 2), linea[3], linea[5], lineas_art, Cod_art, cod_raiz);
                            }
                            else
                            {
                                Inserta_familia(importa_familia, linea[1].Substring(0, linea[1].Length - 1), linea[3], linea[5], lineas_art, Cod_art, cod_raiz);
                            }
                        }
                        else
                        {
                            // Passes the code, summary, date, price and unit fields in that order.
                            Inserta_Producto(importa_prod, linea[1], linea[3], linea[5], linea[4], linea[2], lineas_art, Cod_art, cod_raiz);
                        }
                        break;
                    case "~D":

                        linea = cadename.Split('|');
                        string Raiz;
                        // Only family breakdowns (codes marked #) become parent links; product
                        // breakdowns are kept in sin_procesar for the escandallo pass.
                        if (linea[1].Substring(linea[1].Length - 1, 1) == "#")
                        {

                            if (linea[1].Substring(linea[1].Length - 2, 2) == "##")
                                Raiz = linea[1].Substring(0, linea[1].Length - 2);
                            else
                                Raiz = linea[1].Substring(0, linea[1].Length - 1);
                        }
                        else
                        {
                            sin_procesar.Add(cadename);
                            break;
                        }

                        string[] componentes = linea[2].Split('\\');
                        int i = 0;

                        // Uses i + 3, so the last triple counts only when the field ends with '\':
                        // "A\1\2\B\1\3\" gives 7 parts and links A and B, while without the final
                        // '\' it gives 6 parts and links only A.
                        while (i + 3 < componentes.Length)
                        {

                            lineas_art.Add(Raiz);
                            Cod_art.Add(componentes[i]);
                            i += 3;
                        }

                        break;
                    case "~T":

                        // The code is passed exactly as written, marks included.
                        Actualiza_Descripcion_Ampliada(linea[1], linea[2], cod_raiz);

                        break;
                    case "~M":

                        break;
                    default:
                        break;
                }
                bpro.bprogreso.PerformStep();
            }
           
            bpro.Close();
            bpro = null;
            // The escandallo pass sends each stored product breakdown's code and component field
            // to Crea_Escandallo.
            if (escand)
            {
                bpro = new frmBarraProgreso("Importando datos escandallo del Catálogo ...", sin_procesar.Count);
                bpro.Show();


                foreach (string cadename in sin_procesar)
                {
                    Application.DoEvents();
                    linea = cadename.Split('|');

                    Crea_Escandallo(importa_Escand, linea[1], linea[2]);
                    bpro.bprogreso.PerformStep();
                }
                bpro.Close();
                bpro = null;
            }
            DateTime Fin = DateTime.Now;
            // Reports the start and end times of the import.
            MessageBox.Show(Inicio.ToShortTimeString() + "-" + Fin.ToShortTimeString());
        }

        /// <summary>
        /// Adds a family row and links it to its parent through earlier ~D records: codigo is
        /// looked up in hijos, and the parent code at the same index in padres is loaded within the
        /// same Documento. Only the first occurrence in hijos counts.
        /// </summary>
        private static void Inserta_familia(BusinessObjects.Bc3FamiliasCollection tabla, string codigo, string nombre, string fecha, List<string> padres, List<string> hijos, string Documento)
        {
            int indice = hijos.IndexOf(codigo);
            BusinessObjects.Bc3Familias familia_padre = new BusinessObjects.Bc3Familias();
            BusinessObjects.Bc3Familias familias = tabla.AddNew();
            familias.Codigo = codigo;
            familias.Nombre = nombre;
            int dia = -1;
            int mes = -1;
            int año = -1;
            // The date field is read as DDMMYY, so "150398" gives 15 March 1998. Years above 80
            // fall in the 1900s and the rest in the 2000s: "81" gives 1981 and "80" gives 2080. A
            // blank field uses DateTime.Now.
            if (fecha.Trim() != "")
            {
                try
                {
                    dia = int.Parse(fecha.Substring(0, 2));
                    mes = int.Parse(fecha.Substring(2, 2));
                    año = int.Parse(fecha.Substring(4, 2));
                }
                catch
                {
                }
                // A partial parse, such as "1503" where the year Substring throws, leaves the -1
                // sentinel and falls back to now. Values that parse but form no date, such as
                // month 13, reach the DateTime constructor outside the try and throw.
                if (dia != -1 && mes != -1 && año != -1)
                {
                    if (año > 80)
                        año = 1900 + año;
                    else
                        año = 2000 + año;

                    familias.FechaModificacion = new DateTime(año,mes,dia);
                }
                else
                    familias.FechaModificacion = DateTime.Now;


            }else
                familias.FechaModificacion=DateTime.Now;
            familias.Documento = Documento;
            if (indice != -1)
            {
                // The parent family must already be saved, so its ~C record has to come before the
                // child's in the file.
                familia_padre.Query.Where(familia_padre.Query.Codigo.Equal(padres[indice]) & familia_padre.Query.Documento.Equal(Documento));
                if (familia_padre.Query.Load())
                {
                    familias.IdPadre = familia_padre.IdFamilia;
                }

            }
            tabla.Save();

        }

    }
}
