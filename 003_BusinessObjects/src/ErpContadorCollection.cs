/*
 * Typed collection of ErpContador rows, each keyed by document type, ejercicio and serie, plus
 * static helpers that hand out document numbers. siguienteNumero increments and saves the matching
 * counter, while SiguienteNumeroTicket only reads it. estableceNumero accepts the caller's number
 * when ExisteNumeroDocumento finds no document already using it, and otherwise falls back to
 * siguienteNumero. Each helper builds its own collection and query, so the helpers share no state.
 * The rest is the usual lazily cached query, entity factories and typed enumeration.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    /// <summary>
    /// Encapsulates a collection of ErpContador objects.
    /// </summary>
    [Serializable]
    [XmlType("ErpContadorCollection")]
    public class ErpContadorCollection : esErpContadorCollection, IEnumerable<ErpContador>
    {
        private ErpContadorQuery query;

        #region Métodos para el ticket

        /// <summary>
        /// Loads the counter for this type, ejercicio and serie. If one exists, its number is
        /// raised by one, saved and returned, so 41 becomes 42. Otherwise a new row starting at 1
        /// is saved and 1 is returned. Only the first loaded row is used when several match. A null
        /// stored number makes the sum null, and .Value then throws InvalidOperationException.
        /// </summary>
        public static int siguienteNumero(Enumerados.TipoContador tipoDocumento, string sEjercicio, string sSerie)
        {
            ErpContadorCollection contadores = new ErpContadorCollection();
            contadores.Query.Where(contadores.Query.ContdocumTipo == (int)tipoDocumento,
            contadores.Query.ContdocumEjercicio == sEjercicio,
            contadores.Query.ContdocumSerie == sSerie);
            if (contadores.Query.Load())
            {
                ErpContador dr = contadores[0];
                dr.ContdocumNumero = contadores[0].ContdocumNumero + 1;
                contadores.Save();
                return contadores[0].ContdocumNumero.Value;
            }
            else
            {
                ErpContador dr = contadores.AddNew();
                dr.ContdocumEjercicio = sEjercicio;
                dr.ContdocumNumero = 1;
                dr.ContdocumSerie = sSerie;
                dr.ContdocumTipo = (int)tipoDocumento;
                contadores.Save();
                return 1;
            }
        }

        /// <summary>
        /// Reads the current ticket counter without changing or saving it: a stored 7 returns 7,
        /// and a missing row returns 1 without creating a row.
        /// </summary>
        public static int SiguienteNumeroTicket(string sEjercicio, string sSerie) {
            // Recuperamos en la tabla contadores
            int documentoNumero = 1;
            ErpContadorCollection contadores = new ErpContadorCollection();
            contadores.Query.Where(contadores.Query.ContdocumTipo == (int)Enumerados.TipoContador.Ticket,
            contadores.Query.ContdocumEjercicio == sEjercicio,
            contadores.Query.ContdocumSerie == sSerie);
            if (contadores.Query.Load())
            {
                documentoNumero = contadores[0].ContdocumNumero.Value;
            }
            return documentoNumero;
        }

        /// <summary>
        /// Uses the caller's number when no document of this type, serie and ejercicio already has
        /// it. The counter is raised only when the number is higher: with the counter at 10, a
        /// request for 15 stores and returns 15, while a request for 8 returns 8 and leaves the
        /// counter at 10. A missing counter row is created at the given number.
        /// </summary>
        public static int estableceNumero(int iNumeroDocumento, Enumerados.TipoContador tipoDocumento, string sEjercicio, string sSerie)
        {
            // The argument order differs between the two helpers: ExisteNumeroDocumento takes
            // serie before ejercicio, while siguienteNumero takes ejercicio before serie.
            if (!ErpContadorCollection.ExisteNumeroDocumento(tipoDocumento, sSerie, sEjercicio, iNumeroDocumento))
            {
                ErpContadorCollection contadores = new ErpContadorCollection();
                contadores.Query.Where(contadores.Query.ContdocumTipo == (int)tipoDocumento,
                contadores.Query.ContdocumSerie == sSerie,
                contadores.Query.ContdocumEjercicio == sEjercicio);
                if (contadores.Query.Load())
                {
                    if (iNumeroDocumento > contadores[0].ContdocumNumero.Value)
                    {
                        contadores[0].ContdocumNumero = iNumeroDocumento;
                        contadores.Save();
                        return iNumeroDocumento;
                    }
                    else
                    {
                        return iNumeroDocumento;
                    }
                }
                else
                {
                    ErpContador dr = contadores.AddNew();
                    dr.ContdocumEjercicio = sEjercicio;
                    dr.ContdocumNumero = iNumeroDocumento;
                    dr.ContdocumSerie = sSerie;
                    dr.ContdocumTipo = (int)tipoDocumento;
                    contadores.Save();
                    return iNumeroDocumento;

                }
            }
            else {
                // The requested number is already taken, so the next counter value is issued
                // instead, which also increments and saves the counter.
                return ErpContadorCollection.siguienteNumero(tipoDocumento, sEjercicio, sSerie);
            }
        }

        /// <summary>
        /// Checks whether a document already carries this number, relying on Load returning true
        /// when at least one row matches. Customer albaranes and invoices are both looked up in the
        /// customer albaran table, the first on its albaran fields and the second on its invoice
        /// fields.
        /// </summary>
        public static bool ExisteNumeroDocumento(Enumerados.TipoContador tipoDocumento, string sSerie, string sEjercicio, int iNumeroDocumento)
        {
            switch (tipoDocumento)
            {
                case Enumerados.TipoContador.AlbaranCliente:
                    ErpAlbaranClienteCollection albaranCliente = new ErpAlbaranClienteCollection();
                    albaranCliente.Query.Where(albaranCliente.Query.AlbaranClienteSerie == sSerie,
                    albaranCliente.Query.AlbaranClienteEjercicio == sEjercicio,
                    albaranCliente.Query.AlbaranClienteNum == iNumeroDocumento);
                    if (albaranCliente.Query.Load()) return true;
                    break;

                case Enumerados.TipoContador.Factura:
                    ErpAlbaranClienteCollection albaranClienteFactura = new ErpAlbaranClienteCollection();
                    albaranClienteFactura.Query.Where(albaranClienteFactura.Query.AlbaranClienteSerieFactura == sSerie,
                    albaranClienteFactura.Query.AlbaranClienteFacturaEjercicio == sEjercicio,
                    albaranClienteFactura.Query.AlbaranClienteNumeroFactura == iNumeroDocumento);
                    if (albaranClienteFactura.Query.Load()) return true;
                    break;

                case Enumerados.TipoContador.AlbaranProveedor:
                    ErpAlbaranProveedorCollection albaranProveedor = new ErpAlbaranProveedorCollection();
                    albaranProveedor.Query.Where(albaranProveedor.Query.AlbProveedorSerie == sSerie,
                    albaranProveedor.Query.AlbProveedorNum == iNumeroDocumento,
                    albaranProveedor.Query.AlbProveedorEjercicio == sEjercicio);
                    if (albaranProveedor.Query.Load()) return true;
                    break;

                // Presupuesto and every type without its own case, including Ticket, fall through
                // to false, so no existing number is ever detected for them.
                case Enumerados.TipoContador.Presupuesto:

                    break;

                default:
                    break;
            }
            return false;
        }


        #endregion

        public ErpContadorCollection()
        {
        }

        /// <summary>
        /// Copies the elements into a new List in enumeration order.
        /// </summary>
        public static implicit operator List<ErpContador>(ErpContadorCollection coll)
        {
            List<ErpContador> list = new List<ErpContador>();
   
            foreach (ErpContador emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }
 
        override protected IMetadata Meta
        {
            get { return ErpContadorMetadata.Meta(); }
        }
        
        /// <summary>
        /// Query Factory for ErpContador.
        /// </summary>
        /// <returns>An instance of the ErpContadorQuery class.</returns>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpContadorQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpContador(row);
        }	
        
        override protected esEntity CreateEntity()
        {
            return new ErpContador();
        }	
        
		
        #region Query Logic
        [BrowsableAttribute( false )]
        public ErpContadorQuery Query
        {
            get
            {
				if (this.query == null)
				{
					this.query = new ErpContadorQuery();
					InitQuery(this.query);
				}
				
                return this.query;
            }
        }
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Swaps in the caller's query, initialises it and loads through it, and the query stays
		/// cached for later Query reads.
		/// </summary>
		public bool Load(ErpContadorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
        
        /// <summary>
        /// Adds a new entity to the collection.
        /// </summary>
		public ErpContador AddNew()
		{
			// Returns null if the base creates an entity that is not an ErpContador.
			ErpContador entity = base.AddNewEntity() as ErpContador;
			
			return entity;
		}

		        
		/// <summary>
		/// Finds an entity in the collection by the primary key.
		/// </summary>
        /// <returns>An instance of ErpContador that matches the specified primary key,
        /// or null if not found.</returns>
		public ErpContador FindByPrimaryKey(int contdocumId)
		{
			return base.FindByPrimaryKey(contdocumId) as ErpContador;
		}
		
        #region IEnumerable<ErpContador>
		
		IEnumerator<ErpContador> IEnumerable<ErpContador>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            
            while(iterator.MoveNext())
            {
                // Elements that are not ErpContador come out as null through the as cast instead
                // of throwing.
                yield return iterator.Current as ErpContador;
            }	
		}
		
		#endregion
    }
}
