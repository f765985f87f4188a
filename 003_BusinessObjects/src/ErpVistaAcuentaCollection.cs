/*
 * Loads and holds ErpVistaAcuenta entities on the EntitySpaces collection base.
 * CustomCargarAcuentasAlbaran fills it from hand-written SQL keyed by a presupuesto id. Load,
 * Query and LoadAll instead go through a typed ErpVistaAcuentaQuery, which is created once and
 * shared by Query and GetDynamicQuery until QueryReset or Load replaces it. LoadAll always asks
 * the base for dynamic SQL.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaAcuentaCollection")]
	public class ErpVistaAcuentaCollection : esErpVistaAcuentaCollection, IEnumerable<ErpVistaAcuenta>
	{
        private ErpVistaAcuentaQuery query;

        /// <summary>
        /// Carga las Acuentas presuouesto como pasada por paramentro.
        /// </summary>
        /// <param name="pre"></param>
        /// <returns></returns>
        public bool CustomCargarAcuentasAlbaran(int pre)
        {
            String cmd = "";

            // Reads the ERP_ACUENTAS_PRESUPUESTO rows whose acuenta_presupuesto_fk equals pre,
            // written as its integer text. It joins ERP_ALBARAN_CLIENTE twice: as F through
            // acuenta_albaran_fk, which also comes back renamed acuenta_factura_fk, and as A
            // through the albaran line in acuenta_linea_alb_asig. Labels are built as serie - num
            // / ejercicio, so serie S, num 12 and ejercicio E give S - 12 / E. Cobrado is F's
            // totalCobrar minus its Pendiente (500 - 120 = 380), Total_Cobrar is F's Importe, and
            // documento is an empty string when no A row matched.
            cmd = @" SELECT dbo.ERP_ACUENTAS_PRESUPUESTO.acuenta_id, dbo.ERP_ACUENTAS_PRESUPUESTO.acuenta_fecha, dbo.ERP_ACUENTAS_PRESUPUESTO.acuenta_presupuesto_fk, dbo.ERP_ACUENTAS_PRESUPUESTO.acuenta_albaran_fk as acuenta_factura_fk ,
       dbo.ERP_ACUENTAS_PRESUPUESTO.acuenta_dependiente, dbo.ERP_ACUENTAS_PRESUPUESTO.acuenta_importe, dbo.ERP_ACUENTAS_PRESUPUESTO.acuenta_iva, 
       dbo.ERP_ACUENTAS_PRESUPUESTO.acuenta_comentario, F.albarancliente_serie + ' - ' + CAST(F.albarancliente_num AS nvarchar(50)) + ' / ' + F.albarancliente_ejercicio as factura, 
       F.albaranCliente_Importe AS Total_Cobrar, 
	   F.albaranCliente_totalCobrar -  F.albaranCliente_Pendiente      AS Cobrado, 
     F.albaranCliente_Pendiente  AS pendiente, (CASE WHEN A.albarancliente_id IS NULL 
        THEN '' ELSE A.albarancliente_serie + ' - ' + CAST(A.albarancliente_num AS nvarchar(50)) + ' / ' + A.albarancliente_ejercicio END) AS documento,
		A.albaranCliente_Id
FROM            dbo.ERP_ACUENTAS_PRESUPUESTO LEFT OUTER JOIN
        dbo.ERP_ALBARAN_CLIENTE F ON F.albaranCliente_Id = dbo.ERP_ACUENTAS_PRESUPUESTO.acuenta_albaran_fk LEFT OUTER JOIN
        dbo.ERP_ALBARAN_CLIENTE_LINEAS ON dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_Id = dbo.ERP_ACUENTAS_PRESUPUESTO.acuenta_linea_alb_asig LEFT OUTER JOIN
       dbo.ERP_ALBARAN_CLIENTE A ON A.albaranCliente_Id = dbo.ERP_ALBARAN_CLIENTE_LINEAS.AlbCliLinea_albaran_fk  
  WHERE acuenta_presupuesto_fk = " + pre.ToString();

            // Runs the text as a plain command rather than through the typed query, so the private
            // query field is left as it was.
            return (Load(esQueryType.Text, cmd));
        }
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		public ErpVistaAcuentaCollection() : base()
		{	    
		}

		/// <summary>
		/// Quick conversion to List of Objects
		/// </summary>
        public static implicit operator List<ErpVistaAcuenta>(ErpVistaAcuentaCollection coll)
        {
            List<ErpVistaAcuenta> list = new List<ErpVistaAcuenta>();
            
            // The new list holds the same entity objects, so changing the list itself does not
            // change the collection.
            foreach (ErpVistaAcuenta emp in coll)
            {
                list.Add(emp);
            }
            
            return list;
        }
		
		#region Overrides

        /// <summary>
        /// Gets the associated TableMetadata object for this esEntityCollection
        /// </summary>
		protected override IMetadata Meta
		{
			get 
			{
				return ErpVistaAcuentaMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaAcuentaQuery();
				this.InitQuery(this.query);
			}			
			
			return this.query;
		}		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaAcuenta(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaAcuenta();
		}	
        #endregion
		
		#region LoadAll overloads
        /// <summary>
        /// Passes DynamicSQL explicitly rather than relying on the parameterless base overload to
        /// choose an access type.
        /// </summary>
        public override bool LoadAll()
        {
            return base.LoadAll(EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL);
        }
        #endregion
		
		#region Query Logic
        [Browsable(false)]
		public ErpVistaAcuentaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaAcuentaQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

        public void QueryReset()
		{
            this.query = null;
		}		
		
		public bool Load(ErpVistaAcuentaQuery query)
		{
            // The caller's query replaces the stored one and is initialised before it runs;
            // QueryReset later drops it.
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Genny Added Methods
		
		public ErpVistaAcuenta AddNew()
		{
			ErpVistaAcuenta entity = this.AddNewEntity() as ErpVistaAcuenta;
			return entity;
		}		
		#endregion
	
        #region IEnumerable<ErpVistaAcuenta> Members

        IEnumerator<ErpVistaAcuenta> IEnumerable<ErpVistaAcuenta>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iter = enumer.GetEnumerator();

            // Items that are not ErpVistaAcuenta come out as null from the as cast rather than
            // raising an exception.
            while (iter.MoveNext())
                yield return iter.Current as ErpVistaAcuenta;

        }
        #endregion
    }
}
