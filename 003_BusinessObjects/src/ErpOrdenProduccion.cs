/*
 * Production-order entity that, besides the framework plumbing, recomputes its own state from its
 * phases in actualizaCoherencia. That method sorts the phases by sequence, sets whether the order
 * has started, picks the current phase and writes the order status and current-phase fields. It
 * then rebuilds each phase's start, end and hours from that phase's time entries. Three child
 * collections (phases, materials, processes) load lazily by OrdenId and are registered to save
 * after the order, and ApplyPostSaveKeys then stamps the order's id on newly added children. The
 * linked ErpEscandallo is saved first, and ApplyPreSaveKeys copies its id back.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
		
namespace BusinessObjects{
	[Serializable]
	public class ErpOrdenProduccion : esErpOrdenProduccion
	{
		#region Implementation

		public ErpOrdenProduccion()
		{

		}

		public ErpOrdenProduccion(DataRow row)
			: base(row)
		{

		}

		#endregion

        /// <summary>
        /// Actualizamos los estados de las ordenes en funcion de las subentidades
        /// enlazadas
        /// </summary>  
		public int actualizaCoherencia(){
        // 0 no actualiza movimientos stock
        // 1 actualiza movimientos stock
        // 2 es finalizada
            int actualizar = 0;
  
            // clasificamos las fases de la orden por el campo fase que indica el orden que deben seguir
            ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Sort = "ordenfase_fase ASC";
            // Si tiene una nueva fase ejecutada, arrancamos la operacion
            if (ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Count > 0)
            {
                // Reading the phase collection loads it from the database on first use. The
                // order's started flag is copied from the first phase in sequence only; later
                // phases do not affect it.
                OrdenIniciada = ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid[0].OrdenfaseIniciada;
                // Any order with at least one phase and no stock movement recorded returns 1, even
                // when it has not started; a finished order below can raise this to 2.
                if (OrdenMovimientostock == null) actualizar = 1;

            }
            else
            {
                OrdenIniciada = false;
            }
            // No hemos arrancado todavia
            if (OrdenIniciada == false)
            {
                // Not started, or no phases: the current-phase fields are cleared and OrdenEstado
                // is left unchanged.
                OrdenFaseactualid = null;
                OrdenFaseactualcodigo = "";
                OrdenFaseactualdescripcion = "";
                OrdenFaseactualestado = "";
            }
            else
            {
                // ultimaFase ends on the last started phase after the most recent
                // started-and-finished one, or on the first phase after it when none of those has
                // started; a started-and-finished phase moves to ultimaFaseEjecutada and clears
                // ultimaFase, and the next phase refills it. Example with A (started, finished), B
                // (not started), C (not started): after A ultimaFase is null, B refills it, C
                // leaves it, so B is current.
                ErpOrdenProduccionFase ultimaFase = null;
                ErpOrdenProduccionFase ultimaFaseEjecutada = null;
                ultimaFaseEjecutada = null;
                // recorremos las fases ordenadas por su importancia
                foreach (ErpOrdenProduccionFase fase in ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid)
                {
                    // Si es la primera que no tiene nada iniciada la index con el valor
                    if (ultimaFase == null)
                        ultimaFase = fase;

                    // Si esta iniciada, la seleccionamos
                    if (fase.OrdenfaseIniciada == true)
                        ultimaFase = fase;
                    // Si esta finalizada y fuera de la produccion ( no se usa, es sin tiempos), 
                    // la seleccionamos como la intermedia
                    if (fase.OrdenfaseIniciada == true && fase.OrdenfaseFinalizada == true)
                    {
                        ultimaFaseEjecutada = ultimaFase;
                        ultimaFase = null;
                    }
                } // foreach
                // Null here means the last phase in sequence is both started and finished, so the
                // whole order is treated as finished.
                if (ultimaFase == null)
                {
                    OrdenEstado = "FINALIZADA";
                    OrdenFaseactualcodigo = "";
                    OrdenFaseactualdescripcion = "";
                    OrdenFaseactualestado = "";
                    OrdenFaseactualid = null;


                    // Now is only a fallback: when a finished phase was recorded, its end date and
                    // final quantity overwrite it, even if that end date is null.
                    if (OrdenFechafin == null) OrdenFechafin = DateTime.Now;
                    if (ultimaFaseEjecutada != null)
                    {
                        OrdenFechafin = ultimaFaseEjecutada.OrdenfaseFechafin;
                        OrdenCantidadreal = ultimaFaseEjecutada.OrdenfaseCantidadfin;
                    }
                    // Return code 2 is produced only when OrdenFinalizada is already true before
                    // this call; the method never changes it from false.
                    if (OrdenFinalizada == true){
                        OrdenFinalizada = true;
                        actualizar = 2;
                    }
                }
                else
                {
                    // Reached only for a phase marked finished but not started: such a phase
                    // becomes current through the refill step yet never clears ultimaFase. Its
                    // final quantity is taken as the order's real quantity.
                    if (ultimaFase.OrdenfaseFinalizada == true)
                    {
                        OrdenCantidadreal = ultimaFase.OrdenfaseCantidadfin;
                        OrdenEstado = "EN PROCESO";
                        OrdenFaseactualcodigo = ultimaFase.OrdenfaseCodigofase;
                        OrdenFaseactualdescripcion = ultimaFase.OrdenfaseDescripcion;
                        OrdenFaseactualestado = "FINALIZADA";
                        OrdenFaseactualid = ultimaFase.OrdenfaseId;
                    }
                    else
                    {
                        // A started phase is reported EN PROCESO; a phase not yet started, which
                        // can only be the first one after the last started-and-finished phase, is
                        // reported PENDIENTE. The order itself is EN PROCESO in both cases.
                        if (ultimaFase.OrdenfaseIniciada == true)
                        {
                            OrdenEstado = "EN PROCESO";
                            OrdenFaseactualcodigo = ultimaFase.OrdenfaseCodigofase;
                            OrdenFaseactualdescripcion = ultimaFase.OrdenfaseDescripcion;
                            OrdenFaseactualestado = "EN PROCESO";
                            OrdenFaseactualid = ultimaFase.OrdenfaseId;
                        }
                        else
                        {
                            OrdenEstado = "EN PROCESO";
                            OrdenFaseactualcodigo = ultimaFase.OrdenfaseCodigofase;
                            OrdenFaseactualdescripcion = ultimaFase.OrdenfaseDescripcion;
                            OrdenFaseactualestado = "PENDIENTE";
                            OrdenFaseactualid = ultimaFase.OrdenfaseId;
                        }

                    }

                }
            }
            // 
            // calculamos el tiempo total de la orden desde sus fases
            // 
            decimal totalh = 0;
            DateTime inicio;
            DateTime fin;
            decimal totalhora;
            foreach (ErpOrdenProduccionFase fase in ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid)
            {
                // Time entries are taken in start-time order: inicio becomes the first non-null
                // start found, and fin the end of the last entry, in that order, that has one;
                // entries before a start is found are not used for fin. DateTime.MinValue marks a
                // value not yet found.
                fase.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid.Sort = "ordenpicado_horainicio ASC";
                inicio = DateTime.MinValue;
                fin = DateTime.MinValue;
                totalhora = 0;
                foreach (ErpOrdenProduccionPicado horas in fase.ErpOrdenProduccionPicadoCollectionByOrdenpicadoOrdenfaseid)
                {
                    if (inicio == DateTime.MinValue) inicio = horas.OrdenpicadoHorainicio ?? DateTime.MinValue;
                    if (inicio != DateTime.MinValue) if (horas.OrdenpicadoHorafin != null) fin = horas.OrdenpicadoHorafin ?? DateTime.MinValue;

                }
                // Phase dates are overwritten only when the entries supplied them, so a phase with
                // no entries keeps its stored dates.
                if (inicio != DateTime.MinValue) fase.OrdenfaseFechainicio = inicio;
                if (fin != DateTime.MinValue) fase.OrdenfaseFechafin = fin;
                // Duration is end minus start in hours, with each null date counted as
                // DateTime.MinValue; for example, 08:00 to 12:30 gives 4.5.
                fase.OrdenfaseDuraciontotalhoras = (decimal)(fase.OrdenfaseFechafin ?? DateTime.MinValue).Subtract(fase.OrdenfaseFechainicio ?? DateTime.MinValue).TotalHours;
                totalh += fase.OrdenfaseDuraciontotalhoras ?? 0;
            }
            return actualizar;
        }
#region ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid - Zero To Many
		
		/// <summary>
		/// Cache for the phases; null until first read or after the setter clears it.
		/// </summary>
		private ErpOrdenProduccionFaseCollection _ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid;

		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccionFaseCollection ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid
		{
			get
			{
				if(_ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid == null)
				{
					_ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid = new ErpOrdenProduccionFaseCollection();
					_ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid", _ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid);

					// A new order with no OrdenId gets an empty collection and no foreign key
					// entry, so its added phases receive their OrdenId from ApplyPostSaveKeys
					// after the order is saved.
					if(this.OrdenId != null)
					{
						_ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Query.Where(_ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Query.OrdenfaseOrdenid == this.OrdenId);
						_ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid.fks.Add(ErpOrdenProduccionFaseMetadata.ColumnNames.OrdenfaseOrdenid, this.OrdenId);
					}
				}

				return _ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid;
			}
			
			set 
			{ 
				// Only null is accepted, to drop the cached phases and their post-save
				// registration so the next read reloads them; other values throw.
				if(value != null) throw new Exception("'value' Must be null"); 
				
				if(_ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid != null) 
				{ 
					this.RemovePostSave("ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid"); 
					_ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid = null;
					
				} 
			} 			
		}

		#endregion
		
		#region ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid - Zero To Many
		
		private ErpOrdenProduccionMaterialCollection _ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid;

		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccionMaterialCollection ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid
		{
			get
			{
				if(_ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid == null)
				{
					_ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid = new ErpOrdenProduccionMaterialCollection();
					_ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid", _ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid);

					if(this.OrdenId != null)
					{
						_ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.Query.Where(_ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.Query.OrdenmaterialOrdenid == this.OrdenId);
						_ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid.fks.Add(ErpOrdenProduccionMaterialMetadata.ColumnNames.OrdenmaterialOrdenid, this.OrdenId);
					}
				}

				return _ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null"); 
				
				if(_ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid != null) 
				{ 
					this.RemovePostSave("ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid"); 
					_ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid = null;
					
				} 
			} 			
		}

		#endregion
		
		#region ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid - Zero To Many
		
		private ErpOrdenProduccionProcesoCollection _ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid;

		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccionProcesoCollection ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid
		{
			get
			{
				if(_ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid == null)
				{
					_ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid = new ErpOrdenProduccionProcesoCollection();
					_ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid", _ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid);

					if(this.OrdenId != null)
					{
						_ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.Query.Where(_ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.Query.OrdenprocesoOrdenid == this.OrdenId);
						_ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid.fks.Add(ErpOrdenProduccionProcesoMetadata.ColumnNames.OrdenprocesoOrdenid, this.OrdenId);
					}
				}

				return _ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null"); 
				
				if(_ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid != null) 
				{ 
					this.RemovePostSave("ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid"); 
					_ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid = null;
					
				} 
			} 			
		}

		#endregion
		
		#region UpToErpEscandalloByOrdenEscandalloid - Many To One
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpEscandallo UpToErpEscandalloByOrdenEscandalloid
		{
			get
			{
				// Loads the linked record only when nothing is cached and OrdenEscandalloid is
				// non-null, and registers it as pre-save so it is saved before this order. Once
				// cached, it is returned even if OrdenEscandalloid is later changed directly.
				if(_UpToErpEscandalloByOrdenEscandalloid == null && OrdenEscandalloid != null)
				{
					_UpToErpEscandalloByOrdenEscandalloid = new ErpEscandallo();
					_UpToErpEscandalloByOrdenEscandalloid.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpEscandalloByOrdenEscandalloid", _UpToErpEscandalloByOrdenEscandalloid);
					_UpToErpEscandalloByOrdenEscandalloid.Query.Where(_UpToErpEscandalloByOrdenEscandalloid.Query.EscandalloId == this.OrdenEscandalloid);
					_UpToErpEscandalloByOrdenEscandalloid.Query.Load();
				}

				return _UpToErpEscandalloByOrdenEscandalloid;
			}
			
			set
			{ 
				// The old pre-save link is removed first, so only the new parent, if any, is saved
				// ahead of this order; with null, both the key and the cache are cleared.
				this.RemovePreSave("UpToErpEscandalloByOrdenEscandalloid");
				

				if(value == null)
				{
					this.OrdenEscandalloid = null;
					this._UpToErpEscandalloByOrdenEscandalloid = null;
				}
				else
				{
					// The id is copied now and again in ApplyPreSaveKeys, so a parent that only
					// gets its key when saved still passes it to this order.
					this.OrdenEscandalloid = value.EscandalloId;
					this._UpToErpEscandalloByOrdenEscandalloid = value;
					this.SetPreSave("UpToErpEscandalloByOrdenEscandalloid", _UpToErpEscandalloByOrdenEscandalloid);
				}
				
			}
		}
		#endregion
		
		#region esPreSave Functions

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new 
				System.Collections.Generic.List<esPropertyDescriptor>();
			
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid", typeof(ErpOrdenProduccionFaseCollection), new ErpOrdenProduccionFase()));
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid", typeof(ErpOrdenProduccionMaterialCollection), new ErpOrdenProduccionMaterial()));
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid", typeof(ErpOrdenProduccionProcesoCollection), new ErpOrdenProduccionProceso()));
			return props;
		}
		#endregion

		
		
		override protected void ApplyPreSaveKeys() 
		{
			// Skipped for deleted orders; otherwise the cached parent's id, fixed by its earlier
			// save, replaces OrdenEscandalloid.
			if(!this.es.IsDeleted && this._UpToErpEscandalloByOrdenEscandalloid != null)
			{
				this.OrdenEscandalloid = this._UpToErpEscandalloByOrdenEscandalloid.EscandalloId;
			}
		}
		
		override protected void ApplyPostSaveKeys() 
		{
			// Runs after the order is saved, so OrdenId is set; only collections already read are
			// visited, and only rows still marked added receive the id.
			if(this._ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid != null)
			{
				foreach(ErpOrdenProduccionFase obj in this._ErpOrdenProduccionFaseCollectionByOrdenfaseOrdenid)
				{
					if(obj.es.IsAdded)
					{
						obj.OrdenfaseOrdenid = this.OrdenId;
					}
				}
			}
			if(this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid != null)
			{
				foreach(ErpOrdenProduccionMaterial obj in this._ErpOrdenProduccionMaterialCollectionByOrdenmaterialOrdenid)
				{
					if(obj.es.IsAdded)
					{
						obj.OrdenmaterialOrdenid = this.OrdenId;
					}
				}
			}
			if(this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid != null)
			{
				foreach(ErpOrdenProduccionProceso obj in this._ErpOrdenProduccionProcesoCollectionByOrdenprocesoOrdenid)
				{
					if(obj.es.IsAdded)
					{
						obj.OrdenprocesoOrdenid = this.OrdenId;
					}
				}
			}
		}
		
		override protected void ApplyPostOneSaveKeys() 
		{
		}

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpOrdenProduccionMetadata.Meta(); }
		}

		override protected esErpOrdenProduccionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOrdenProduccionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpOrdenProduccionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpOrdenProduccionQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpOrdenProduccionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpOrdenProduccionQuery query;
		#endregion
	}
}
