#pragma warning disable 1591

namespace TiendaDatos.MovCajaDSTableAdapters {
    
    public class MovimientoCajaDA : ERP_MOVIMIENTO_CAJATableAdapter {
        
        public MovimientoCajaDA() {
            this.Connection.ConnectionString = TiendaComun.ConfigSQL.Empresa;
        }
        
        public global::System.Data.DataSet ObtenerDesgloseVentasContado(int iCajaId, int iDetalleId) {
            global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "SELECT     SUM(movCaja_cantidad) AS total_caja,  movCaja_fpago_fk, count(distinct albaranCliente_Id)  as num_ventas\r\n  " +
                "                              FROM  ERP_MOVIMIENTO_CAJA INNER JOIN ERP_ALB_CLIENTE_MO" +
                "V_CAJA ON ERP_MOVIMIENTO_CAJA.movCaja_id = ERP_ALB_CLIENTE_MOV_CAJA.albCliCaja_mo" +
                "vimiento_fk INNER JOIN\r\n                                                ERP_ALBARA" +
                "N_CLIENTE ON ERP_ALB_CLIENTE_MOV_CAJA.albaranCliente_fk = ERP_ALBARAN_CLIENTE.alb" +
                "aranCliente_Id\r\n                                                WHERE     (movCaja_c" +
                "aja_fk = @movCaja_caja_fk) \r\n                                                AN" +
                "D (movCaja_arqueo = @movCaja_arqueo) \r\n                                            " +
                "    AND (movCaja_tipo = 1) \r\n                                                AND (" +
                "movCaja_detalleCaja_fk = @movCaja_detalleCaja_fk)\r\n                                " +
                "                GROUP BY movCaja_fpago_fk";
            command.CommandType = global::System.Data.CommandType.Text;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_caja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_caja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_arqueo", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_arqueo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_detalleCaja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_detalleCaja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this.DesgloseAdapter.SelectCommand = command;
            this.DesgloseAdapter.SelectCommand.Parameters[0].Value = ((int)(iCajaId));
            this.DesgloseAdapter.SelectCommand.Parameters[1].Value = ((bool)(false));
            this.DesgloseAdapter.SelectCommand.Parameters[2].Value = ((int)(iDetalleId));
            this.DesgloseAdapter.Fill(dataSet);
            return dataSet;
        }
        
        public global::System.Data.DataSet ObtenerDesgloseVentasCredito(int iCajaId, int iDetalleId) {
            global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "SELECT     SUM(movCaja_cantidad) AS total_caja,sum(movCaja_cantidadEntregada" +
                ") as total_entrega,movCaja_fpago_fk, count(distinct albaranCliente_Id)  as num_v" +
                "entas\r\n                                                FROM  ERP_MOVIMIENTO_CAJA " +
                "INNER JOIN ERP_ALB_CLIENTE_MOV_CAJA ON ERP_MOVIMIENTO_CAJA.movCaja_id = ERP_ALB_C" +
                "LIENTE_MOV_CAJA.albCliCaja_movimiento_fk INNER JOIN\r\n                             " +
                "   ERP_ALBARAN_CLIENTE ON ERP_ALB_CLIENTE_MOV_CAJA.albaranCliente_fk = ERP_ALBARAN_" +
                "CLIENTE.albaranCliente_Id\r\n                                                WHERE" +
                "     (movCaja_caja_fk = @movCaja_caja_fk) \r\n                                     " +
                "           AND (movCaja_arqueo = @movCaja_arqueo) \r\n                               " +
                " AND (movCaja_tipo = 2) \r\n                                                AND (mo" +
                "vCaja_detalleCaja_fk = @movCaja_detalleCaja_fk)\r\n                                 " +
                "               GROUP BY movCaja_fpago_fk";
            command.CommandType = global::System.Data.CommandType.Text;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_caja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_caja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_arqueo", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_arqueo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_detalleCaja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_detalleCaja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this.DesgloseAdapter.SelectCommand = command;
            this.DesgloseAdapter.SelectCommand.Parameters[0].Value = ((int)(iCajaId));
            this.DesgloseAdapter.SelectCommand.Parameters[1].Value = ((bool)(false));
            this.DesgloseAdapter.SelectCommand.Parameters[2].Value = ((int)(iDetalleId));
            this.DesgloseAdapter.Fill(dataSet);
            return dataSet;
        }
        
        public global::System.Data.DataSet ObtenerDesgloseVentasCredito2(int iCajaId, int iDetalleId) {
            global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "SELECT     SUM(movCaja_cantidad) AS total_caja,sum(movCaja_cantidadEntregada" +
                ") as total_entrega,movCaja_fpago_fk, count(distinct albaranCliente_Id)  as num_v" +
                "entas\r\n                                                FROM  ERP_MOVIMIENTO_CAJA " +
                "INNER JOIN ERP_ALB_CLIENTE_MOV_CAJA ON ERP_MOVIMIENTO_CAJA.movCaja_id = ERP_ALB_C" +
                "LIENTE_MOV_CAJA.albCliCaja_movimiento_fk INNER JOIN\r\n                             " +
                "   ERP_ALBARAN_CLIENTE ON ERP_ALB_CLIENTE_MOV_CAJA.albaranCliente_fk = ERP_ALBARAN_" +
                "CLIENTE.albaranCliente_Id\r\n                                                WHERE" +
                " (movCaja_observacion like \'VENTA\') and (movCaja_caja_fk = @movCaja_caja_fk) \r\n" +
                "                                                AND (movCaja_arqueo = @movCaja_ar" +
                "queo) \r\n                                                AND (movCaja_tipo = 2) \r\n" +
                "                                                AND (movCaja_detalleCaja_fk = @mo" +
                "vCaja_detalleCaja_fk)\r\n                                                GROUP BY " +
                "movCaja_fpago_fk";
            command.CommandType = global::System.Data.CommandType.Text;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_caja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_caja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_arqueo", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_arqueo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_detalleCaja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_detalleCaja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this.DesgloseAdapter.SelectCommand = command;
            this.DesgloseAdapter.SelectCommand.Parameters[0].Value = ((int)(iCajaId));
            this.DesgloseAdapter.SelectCommand.Parameters[1].Value = ((bool)(false));
            this.DesgloseAdapter.SelectCommand.Parameters[2].Value = ((int)(iDetalleId));
            this.DesgloseAdapter.Fill(dataSet);
            return dataSet;
        }
        
        public global::System.Data.DataSet ObtenerDesgloseDevoluciones(int iCajaId, int iDetalleId) {
            global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "SELECT     SUM(movCaja_cantidad) AS total_caja, movCaja_fpago_fk, count(distin" +
                "ct albaranCliente_Id)  as num_ventas\r\n                                          " +
                "      FROM  ERP_MOVIMIENTO_CAJA INNER JOIN ERP_ALB_CLIENTE_MOV_CAJA ON ERP_MOVIMIENTO_" +
                "CAJA.movCaja_id = ERP_ALB_CLIENTE_MOV_CAJA.albCliCaja_movimiento_fk INNER JOIN\r\n " +
                "                               ERP_ALBARAN_CLIENTE ON ERP_ALB_CLIENTE_MOV_CAJA.albaran" +
                "Cliente_fk = ERP_ALBARAN_CLIENTE.albaranCliente_Id\r\n                             " +
                "                   WHERE     (movCaja_caja_fk = @movCaja_caja_fk) \r\n                " +
                "                                AND (movCaja_arqueo = @movCaja_arqueo) \r\n                " +
                "                                AND (movCaja_tipo = 3) \r\n                              " +
                "                  AND (movCaja_detalleCaja_fk = @movCaja_detalleCaja_fk)\r\n           " +
                "                                     GROUP BY movCaja_fpago_fk";
            command.CommandType = global::System.Data.CommandType.Text;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_caja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_caja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_arqueo", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_arqueo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_detalleCaja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_detalleCaja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this.DesgloseAdapter.SelectCommand = command;
            this.DesgloseAdapter.SelectCommand.Parameters[0].Value = ((int)(iCajaId));
            this.DesgloseAdapter.SelectCommand.Parameters[1].Value = ((bool)(false));
            this.DesgloseAdapter.SelectCommand.Parameters[2].Value = ((int)(iDetalleId));
            this.DesgloseAdapter.Fill(dataSet);
            return dataSet;
        }
        
        public global::System.Data.DataSet ObtenerDesgloseCobrosPagos(int iCajaId, int iDetalleId) {
            global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "SELECT  SUM(movCaja_cantidad) AS total_caja, movCaja_fpago_fk, count(movCaj" +
                "a_id) as num_ventas\r\n                                                FROM  ERP_MO" +
                "VIMIENTO_CAJA LEFT OUTER JOIN ERP_ALB_CLIENTE_MOV_CAJA \r\n                         " +
                "       ON ERP_MOVIMIENTO_CAJA.movCaja_id = ERP_ALB_CLIENTE_MOV_CAJA.albCliCaja_movimi" +
                "ento_fk \r\n                                                WHERE     (movCaja_caja_" +
                "fk = @movCaja_caja_fk) \r\n                                                AND (mov" +
                "Caja_arqueo = @movCaja_arqueo) \r\n                                                A" +
                "ND (movCaja_detalleCaja_fk = @movCaja_detalleCaja_fk)\r\n                           " +
                "                     AND (movcaja_tipo=4)\r\n                                        " +
                "        GROUP BY movCaja_fpago_fk";
            command.CommandType = global::System.Data.CommandType.Text;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_caja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_caja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_arqueo", global::System.Data.SqlDbType.Bit, 1, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_arqueo", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_detalleCaja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_detalleCaja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this.DesgloseAdapter.SelectCommand = command;
            this.DesgloseAdapter.SelectCommand.Parameters[0].Value = ((int)(iCajaId));
            this.DesgloseAdapter.SelectCommand.Parameters[1].Value = ((bool)(false));
            this.DesgloseAdapter.SelectCommand.Parameters[2].Value = ((int)(iDetalleId));
            this.DesgloseAdapter.Fill(dataSet);
            return dataSet;
        }
        
        public void EjecutarCierreCaja(int iCajaId, System.DateTime dtFInicio, System.DateTime dtFFin) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "UPDATE ERP_MOVIMIENTO_CAJA SET  movCaja_arqueo = 1                 " +
                "                                  \r\n                                        " +
                "    WHERE  \r\n                                            movCaja_caja_fk = @mov" +
                "Caja_caja_fk                                            \r\n                       " +
                "     AND movCaja_fCreacion >= @movCaja_fInicioArqueo\r\n                            " +
                "AND movCaja_fCreacion <= @movCaja_fFinArqueo";
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_caja_fk", global::System.Data.SqlDbType.Int, 4)).Value = iCajaId;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_fInicioArqueo", global::System.Data.SqlDbType.DateTime)).Value = dtFInicio;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_fFinArqueo", global::System.Data.SqlDbType.DateTime)).Value = dtFFin;
            this.Connection.Open();
            try {
                command.ExecuteNonQuery();
            }
            finally {
                this.Connection.Close();
            }
        }
        
        public dsListadoMov ObtenerInformeMovimientosCR(int iDetalleCajaId) {
            dsListadoMov dataSet = new dsListadoMov();
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "SELECT   ERP_MOVIMIENTO_CAJA.movCaja_id,  ERP_MOVIMIENTO_CAJA.movCaja_CodC" +
                "ajero, ERP_MOVIMIENTO_CAJA.movCaja_Cantidad, ERP_MOVIMIENTO_CAJA.movCaja_arqueo, " +
                " ISNULL(NULLIF (ISNULL(NULLIF (ISNULL(NULLIF (ISNULL(NULLIF (CONVERT(nvarchar(10), " +
                "\r\n                            ERP_MOVIMIENTO_CAJA.movCaja_tipo), \'1\'), \'Contado\'), " +
                "\'2\'), \'Crédito\'), \'3\'), \'Devolución\'), \'4\'), \'Pago\') as movCaja_tipo, " +
                " ERP_MOVIMIENTO_CAJA.movCaja_observacion, ERP_MOVIMIENTO_CAJA.movCaja_fpago_fk, \r\n " +
                "                           ERP_MOVIMIENTO_CAJA.movCaja_fCreacion,isnull(convert(nvar" +
                "char(10),albaranCliente_Num) + \'/\'  + albaranCliente_serie,\'Sin Venta Asociada\') " +
                "as albaranCliente_documento\r\n                            FROM  ERP_MOVIMIENTO_CAJA" +
                " \r\n                            LEFT OUTER JOIN dbo.ERP_ALB_CLIENTE_MOV_CAJA on albCliC" +
                "aja_movimiento_fk = movCaja_id\r\n                            LEFT OUTER JOIN dbo.ERP_A" +
                "LBARAN_CLIENTE on ERP_ALB_CLIENTE_MOV_CAJA .albaranCliente_fk = ERP_ALBARAN_CLIENTE" +
                ".albaranCliente_Id\r\n                            WHERE movCaja_detalleCaja_fk = @mo" +
                "vCaja_detalleCaja_fk AND movCaja_Observacion not like \'CRÉDITO\' ORDER BY ERP_MOVIM" +
                "IENTO_CAJA.movCaja_fCreacion";
            command.CommandType = global::System.Data.CommandType.Text;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_detalleCaja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_detalleCaja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this.DesgloseAdapter.SelectCommand = command;
            this.DesgloseAdapter.SelectCommand.Parameters[0].Value = ((int)(iDetalleCajaId));
            this.DesgloseAdapter.Fill(dataSet, "dsListadoMov");
            return dataSet;
        }
        
        public dsListadoMov ObtenerInformeMovimientosCRCentros(int iDetalleCajaId, string centros) {
            string[] arrCentro = centros.Split(';');
            string cCentro = " And (movCaja_Doc='' Or ";
            for(int i=0; i<arrCentro.Length-1;i++)
            {
                cCentro=cCentro+" movCaja_Doc like @centro"+i+" + '%' Or ";
            }


            cCentro = cCentro.Substring(0, cCentro.Length - 4)+")";
            if (centros.Trim()=="")
                cCentro="";
            dsListadoMov dataSet = new dsListadoMov();
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "SELECT   ERP_MOVIMIENTO_CAJA.movCaja_id,  ERP_MOVIMIENTO_CAJA.movCaja_CodC" +
                "ajero, ERP_MOVIMIENTO_CAJA.movCaja_Cantidad, ERP_MOVIMIENTO_CAJA.movCaja_arqueo, " +
                " ISNULL(NULLIF (ISNULL(NULLIF (ISNULL(NULLIF (ISNULL(NULLIF (CONVERT(nvarchar(10), " +
                "\r\n                            ERP_MOVIMIENTO_CAJA.movCaja_tipo), \'1\'), \'Contado\'), " +
                "\'2\'), \'Crédito\'), \'3\'), \'Devolución\'), \'4\'), \'Pago\') as movCaja_tipo, " +
                " ERP_MOVIMIENTO_CAJA.movCaja_observacion, ERP_MOVIMIENTO_CAJA.movCaja_fpago_fk, \r\n " +
                "                           ERP_MOVIMIENTO_CAJA.movCaja_fCreacion,isnull(convert(nvar" +
                "char(10),albaranCliente_Num) + \'/\'  + albaranCliente_serie,\'Sin Venta Asociada\') " +
                "as albaranCliente_documento\r\n                            FROM  ERP_MOVIMIENTO_CAJA" +
                " \r\n                            LEFT OUTER JOIN dbo.ERP_ALB_CLIENTE_MOV_CAJA on albCliC" +
                "aja_movimiento_fk = movCaja_id\r\n                            LEFT OUTER JOIN dbo.ERP_A" +
                "LBARAN_CLIENTE on ERP_ALB_CLIENTE_MOV_CAJA .albaranCliente_fk = ERP_ALBARAN_CLIENTE" +
                ".albaranCliente_Id\r\n                            WHERE movCaja_detalleCaja_fk = @mo" +
                "vCaja_detalleCaja_fk AND movCaja_Observacion not like \'CRÉDITO\' "+cCentro+" ORDER BY ERP_MOVIM" +
                "IENTO_CAJA.movCaja_fCreacion";
            command.CommandType = global::System.Data.CommandType.Text;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_detalleCaja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_detalleCaja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            for(int i=0; i<arrCentro.Length-1;i++)
            {
                command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@centro" + i, global::System.Data.SqlDbType.NVarChar)).Value = arrCentro[i];
            }
            this.DesgloseAdapter.SelectCommand = command;
            this.DesgloseAdapter.SelectCommand.Parameters[0].Value = ((int)(iDetalleCajaId));
            this.DesgloseAdapter.Fill(dataSet, "dsListadoMov");
            return dataSet;
        }
        
        public global::System.Data.DataSet ObtenerInformeMovimientos(int iDetalleCajaId) {
            global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "SELECT   ERP_MOVIMIENTO_CAJA.movCaja_id,  ERP_MOVIMIENTO_CAJA.movCaja_CodC" +
                "ajero, ERP_MOVIMIENTO_CAJA.movCaja_Cantidad, ERP_MOVIMIENTO_CAJA.movCaja_arqueo, " +
                " ISNULL(NULLIF (ISNULL(NULLIF (ISNULL(NULLIF (ISNULL(NULLIF (CONVERT(nvarchar(10), " +
                "\r\n                      ERP_MOVIMIENTO_CAJA.movCaja_tipo), \'1\'), \'Contado\'), \'2\'), " +
                "\'Crédito\'), \'3\'), \'Devolución\'), \'4\'), \'Pago\') as movCaja_tipo,  ERP_MOVIMI" +
                "ENTO_CAJA.movCaja_observacion, ISNULL(NULLIF (ISNULL(NULLIF (ISNULL(NULLIF (CONVERT" +
                "(nvarchar(10), ERP_MOVIMIENTO_CAJA.movCaja_fpago_fk), \'1\'), \'Efectivo\'), \'2\'), \'Tar" +
                "jeta\'), \'3\'), \'Regalo\') as movCaja_fpago_fk, ERP_MOVIMIENTO_CAJA.movCaja_cantidad, " +
                "\r\n                            ERP_MOVIMIENTO_CAJA.movCaja_fCreacion,isnull(convert(" +
                "nvarchar(10),albaranCliente_Num) + \'/\'  + albaranCliente_serie,\'Sin Venta Asociada" +
                "\') as albaranCliente_documento\r\n                            FROM  ERP_MOVIMIENTO_CA" +
                "JA \r\n                            LEFT OUTER JOIN dbo.ERP_ALB_CLIENTE_MOV_CAJA on albC" +
                "liCaja_movimiento_fk = movCaja_id\r\n                            LEFT OUTER JOIN dbo.ER" +
                "P_ALBARAN_CLIENTE on ERP_ALB_CLIENTE_MOV_CAJA .albaranCliente_fk = ERP_ALBARAN_CLIEN" +
                "TE.albaranCliente_Id\r\n                            WHERE movCaja_detalleCaja_fk = @m" +
                "ovCaja_detalleCaja_fk";
            command.CommandType = global::System.Data.CommandType.Text;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_detalleCaja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_detalleCaja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this.DesgloseAdapter.SelectCommand = command;
            this.DesgloseAdapter.SelectCommand.Parameters[0].Value = ((int)(iDetalleCajaId));
            this.DesgloseAdapter.Fill(dataSet);
            return dataSet;
        }
        
        public global::System.Data.DataSet ObtenerInformeMovimientos_Centros(int iDetalleCajaId, string centros) {
            string[] arrCentro = centros.Split(';');
            string cCentro = " And (movCaja_Doc='' Or ";
            for(int i=0; i<arrCentro.Length-1;i++)
            {
                cCentro=cCentro+" movCaja_Doc like @centro"+i+" + '%' Or ";
            }


            cCentro = cCentro.Substring(0, cCentro.Length - 4)+")";
            if (centros.Trim()=="")
                cCentro="";
            global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "SELECT ERP_MOVIMIENTO_CAJA.movCaja_id, (case when ERP_MOVIMIENTO_CAJA.mov" +
                "Caja_Doc IS NULL then movCaja_DocPresu when (movCaja_CodProveedor is not null and" +
                " movCaja_CodProveedor!=\'\') then ERP_MOVIMIENTO_CAJA.movCaja_Doc +\' - ( \'+ (select" +
                " Concepto from erp_facturas_proveedor where (Centro+\'\\\'+Cast(Registro as nvarchar(50" +
                "))+\'\\\'+Cast(Ejercicio as nvarchar(50)))= movCaja_Doc)+\' )\'  else ERP_MOVIMIENTO_CAJA" +
                ".movCaja_Doc end) as movCaja_Doc, (case when ERP_MOVIMIENTO_CAJA.movCaja_Doc IS N" +
                "ULL then ERP_MOVIMIENTO_CAJA.movCaja_Doc when (movCaja_CodCliente is not null and" +
                " movCaja_CodCliente!=\'\' and movCaja_TipoDoc = 3) then (select case when Numero_Facto" +
                "ra is not null then  Serie_Factura +\' - \'+Cast(Numero_Factura as nvarchar(50))+\' / " +
                "\'+Cast(Ejercicio_Factura as nvarchar(50)) else \'\' end  from ERP_FACTURAS_EMITIDAS wh" +
                "ere (Serie_Factura+\'\\\'+Cast(Numero_Factura as nvarchar(50))+\'\\\'+Cast(Ejercicio_Fact" +
                "ura as nvarchar(50)))= movCaja_Doc) when  (movCaja_CodCliente is not null and mov" +
                "Caja_CodCliente!=\'\' and movCaja_TipoDoc = 2) then (select case when albaranCliente_nu" +
                "meroFactura is not null then  albaranCliente_serieFactura +\' - \'+Cast(albaranCliente" +
                "_numeroFactura as nvarchar(50))+\' / \'+albaranCliente_facturaEjercicio else \'\' end  " +
                "from ERP_ALBARAN_CLIENTE where (albaranCliente_Serie+\'\\\'+Cast(albaranCliente_Num as " +
                "nvarchar(50))+\'\\\'+Cast(albaranCliente_Ejercicio as nvarchar(50)))= movCaja_Doc) else" +
                " \'\' end) as Facturaclt, ERP_MOVIMIENTO_CAJA.movCaja_CodCajero,ERP_MOVIMIENTO_CAJA.movCa" +
                "ja_Cantidad, ERP_MOVIMIENTO_CAJA.movCaja_Cantidad as Cant, ERP_MOVIMIENTO_CAJA.movC" +
                "aja_arqueo,(case when ERP_MOVIMIENTO_CAJA.movCaja_Cantidad < 0 then \'Salida\' else \'" +
                "Entrada\' end) as Tipo,(case when movCaja_tipo=1 then 1 when movCaja_tipo=2 then 1 wh" +
                "en movCaja_tipo=3 then 1 when (movCaja_tipo=4 and (movCaja_CodCliente is not null" +
                " and movCaja_CodCliente!=\'\')) then 2 when (movCaja_tipo=4 and (movCaja_CodProveedor " +
                "is not null and movCaja_CodProveedor!=\'\')) then 3 when movCaja_tipo=5 then 4 Else 0" +
                " end )as movCaja_tipo ,(case when movCaja_tipo=1 then \'Venta\' when movCaja_tipo=2 t" +
                "hen \'Venta\' when movCaja_tipo=3 then \'Venta\' when (movCaja_tipo=4 and (movCaja_CodC" +
                "liente is not null and movCaja_CodCliente!=\'\')) then \'Cobro\' when (movCaja_tipo=4 " +
                "and (movCaja_CodProveedor is not null and movCaja_CodProveedor!=\'\')) then \'Pago\' wh" +
                "en movCaja_tipo=5 then \'Tesoreria\' Else \'\' end ) as Nombretipo,  ERP_MOVIMIENTO_CAJ" +
                "A.movCaja_observacion, ERP_MOVIMIENTO_CAJA.movCaja_fpago_fk as movCaja_fpago_fk,mov" +
                "Caja_DocPresu,movCaja_CodProveedor,movCaja_TipoDoc,movCaja_CodCliente, " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_descripcion as movCaja_Fdescpago,ERP_MOVIMIENTO_CAJA.movCaja_f" +
                "Creacion,CONVERT(DateTIme, ERP_MOVIMIENTO_CAJA.movCaja_Fecha) as Fecha,isnull(conv" +
                "ert(nvarchar(10),albaranCliente_Num) + \'/\'  + albaranCliente_serie,\'Sin Venta Asociad" +
                "a\') as albaranCliente_documento,(Select Nombre from ERP_OBR_MAESTRO_EMPLEADOS where " +
                "Codigo=ERP_MOVIMIENTO_CAJA.movCaja_CodCajero) as nombrecajero,(case when (movCaja_Cod" +
                "Cliente is not null and movCaja_CodCliente!=\'\')  then \'Cliente\' when (movCaja_CodPr" +
                "oveedor is not null and movCaja_CodProveedor!=\'\') then \'Proveedor\' when movCaja_Emp" +
                "leado is not null  then \'Empleado\' when movCaja_CajaOperacion is not null  then \'Caj" +
                "a\' when movCaja_Banco is not null then \'Banco\' Else \'\' end ) as Actor,(case when (mo" +
                "vCaja_CodCliente is not null and movCaja_CodCliente!=\'\')  then cast(movCaja_CodCliente" +
                " as int) when (movCaja_CodProveedor is not null and movCaja_CodProveedor!=\'\') then ca" +
                "st(movCaja_CodProveedor as int) when movCaja_Empleado is not null  then movCaja_Em" +
                "pleado when movCaja_CajaOperacion is not null  then caja_codigo when movCaja_Banco " +
                "is not null then movCaja_Banco Else \'\' end ) as Codactor,(case when (movCaja_CodClient" +
                "e is not null and movCaja_CodCliente!=\'\')  then cliente_razonSocial when (movCaja_Cod" +
                "Proveedor is not null and movCaja_CodProveedor!=\'\') then proveedor_razonSocial   w" +
                "hen movCaja_Empleado is not null  then ERP_OBR_MAESTRO_EMPLEADOS.Nombre when movCaj" +
                "a_CajaOperacion is not null  then caja_descripcion when movCaja_Banco is not null " +
                "then ERP_BANCOS.nombre Else \'\' end ) as Nombreactor,movCaja_Empleado,erp_caja.caja_cod" +
                "igo,movCaja_Banco,movCaja_ClaveCobro,ERP_CLAVES_CUENTA_COBRO.descripcion AS Clave, E" +
                "RP_CLAVES_CUENTA_COBRO.Cuenta AS Cuentaclave   FROM  ERP_MOVIMIENTO_CAJA LEFT OUTER" +
                " JOIN dbo.ERP_ALB_CLIENTE_MOV_CAJA on albCliCaja_movimiento_fk = movCaja_id LEFT OU" +
                "TER JOIN dbo.ERP_ALBARAN_CLIENTE on ERP_ALB_CLIENTE_MOV_CAJA .albaranCliente_fk = E" +
                "RP_ALBARAN_CLIENTE.albaranCliente_Id LEFT OUTER JOIN " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_FORMA_PAGO o" +
                "n ERP_MOVIMIENTO_CAJA.movCaja_fpago_fk = " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_id LE" +
                "FT OUTER JOIN erp_cliente on cliente_codigo= movCaja_CodCliente LEFT OUTER JOIN ER" +
                "P_PROVEEDOR ON proveedor_codigo = movCaja_CodProveedor LEFT OUTER JOIN ERP_BANCOS O" +
                "N ERP_BANCOS.id=movCaja_Banco LEFT OUTER JOIN ERP_OBR_MAESTRO_EMPLEADOS ON ERP_OBR_" +
                "MAESTRO_EMPLEADOS.Codigo=movCaja_Empleado LEFT OUTER JOIN ERP_CAJA ON ERP_CAJA.caja" +
                "_id=movCaja_CajaOperacion LEFT OUTER JOIN ERP_CLAVES_CUENTA_COBRO ON  movCaja_Clave" +
                "Cobro=clave WHERE movCaja_detalleCaja_fk = @movCaja_detalleCaja_fk"+cCentro+" order by ERP_MOVIMIE" +
                "NTO_CAJA.movCaja_fCreacion";
            command.CommandType = global::System.Data.CommandType.Text;
            command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_detalleCaja_fk", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_detalleCaja_fk", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            for(int i=0; i<arrCentro.Length-1;i++)
            {
                command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@centro" + i, global::System.Data.SqlDbType.NVarChar)).Value = arrCentro[i];
            }
            this.DesgloseAdapter.SelectCommand = command;
            this.DesgloseAdapter.SelectCommand.Parameters[0].Value = ((int)(iDetalleCajaId));
            this.DesgloseAdapter.Fill(dataSet);
            return dataSet;
        }
        
        public global::System.Data.DataSet ObtenerMovimientos_Empleado(int cod_emp) {
            global::System.Data.DataSet dataSet = new global::System.Data.DataSet();
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand();
            command.Connection = this.Connection;
            command.CommandText = "SELECT ERP_MOVIMIENTO_CAJA.movCaja_id, movcaja_idnomina as Numnomina,  ERP_M" +
                "OVIMIENTO_CAJA.movCaja_CodCajero,ERP_MOVIMIENTO_CAJA.movCaja_Cantidad, ERP_MOVIMIE" +
                "NTO_CAJA.movCaja_Cantidad as Cant, ERP_MOVIMIENTO_CAJA.movCaja_arqueo,(case when E" +
                "RP_MOVIMIENTO_CAJA.movCaja_Cantidad < 0 then \'Salida\' else \'Entrada\' end) as Tipo,ERP_M" +
                "OVIMIENTO_CAJA.movCaja_observacion, ERP_MOVIMIENTO_CAJA.movCaja_fpago_fk as movCaj" +
                "a_fpago_fk, " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_descripcion as movCaja_Fdescpago,ERP_MOVIMIENTO_CAJA.movCaja_f" +
                "Creacion, CONVERT(DateTIme, ERP_MOVIMIENTO_CAJA.movCaja_Fecha) as Fecha,ERP_MOVIMIENT" +
                "O_CAJA.Ceconta_Contab as Contabilizado,   erp_caja.caja_codigo as cod_caja,movCaja" +
                "_ClaveCobro,ERP_CLAVES_CUENTA_COBRO.descripcion AS Clave, ERP_CLAVES_CUENTA_COBRO.Cu" +
                "enta AS Cuentaclave,movcaja_es_anticipo,ERP_OBR_MAESTRO_EMPLEADOS.Nombre as Nombre,m" +
                "ovCaja_Empleado FROM  ERP_MOVIMIENTO_CAJA LEFT OUTER JOIN dbo.ERP_ALB_CLIENTE_MOV_CAJA " +
                "on albCliCaja_movimiento_fk = movCaja_id LEFT OUTER JOIN dbo.ERP_ALBARAN_CLIENTE on " +
                "ERP_ALB_CLIENTE_MOV_CAJA .albaranCliente_fk = ERP_ALBARAN_CLIENTE.albaranCliente_Id" +
                " LEFT OUTER JOIN " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_FORMA_PAGO on ERP_MOVIMIENTO_CAJA.movCaja_fpago_" +
                "fk= " + TiendaComun.DBHelper.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_id LEFT OUTER JOIN erp_cliente on cliente_" +
                "codigo= movCaja_CodCliente LEFT OUTER JOIN ERP_PROVEEDOR ON proveedor_codigo = movC" +
                "aja_CodProveedor LEFT OUTER JOIN ERP_BANCOS ON ERP_BANCOS.id=movCaja_Banco LEFT OUT" +
                "ER JOIN ERP_OBR_MAESTRO_EMPLEADOS ON ERP_OBR_MAESTRO_EMPLEADOS.Codigo=movCaja_Empleado LE" +
                "FT OUTER JOIN ERP_CAJA ON ERP_CAJA.caja_id=movCaja_caja_fk LEFT OUTER JOIN ERP_CLA" +
                "VES_CUENTA_COBRO ON  movCaja_ClaveCobro=clave ";
            if ((cod_emp != 0))
            {
                command.CommandText = command.CommandText + "  WHERE movCaja_Empleado = @movCaja_Empleado";
            }
            else
            {
                command.CommandText = command.CommandText + "where movCaja_Empleado is not null";
            }
            command.CommandText = command.CommandText + " order by CONVERT(DateTIme, ERP_MOVIMIENTO_CAJA.movCaja_Fecha)";
            command.CommandType = global::System.Data.CommandType.Text;
            if ((cod_emp != 0))
            {
                command.Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@movCaja_Empleado", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, 0, 0, "movCaja_Empleado", global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            }
            this.DesgloseAdapter.SelectCommand = command;
            if ((cod_emp != 0))
            {
                this.DesgloseAdapter.SelectCommand.Parameters[0].Value = ((int)(cod_emp));
            }
            this.DesgloseAdapter.Fill(dataSet);
            return dataSet;
        }
    }
}
#pragma warning restore 1591
