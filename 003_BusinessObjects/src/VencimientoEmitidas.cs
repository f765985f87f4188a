using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	/// <summary>
	/// Due date of an issued invoice. It may refer to an ErpDitas row and a budget row, and both
	/// parents are saved before it.
	/// </summary>
	[Serializable]
	public class VencimientoEmitidas : esVencimientoEmitidas
	{
		private VencimientoEmitidasQuery query;

		#region UpToErpDitasByDitaFk - Many To One

		/// <summary>
		/// Many to One
		/// Foreign Key Name - FK_VENCIMIENTO_EMITIDAS_ERP_DIRECTO
		/// </summary>
		[XmlIgnore]
		public ErpDitas UpToErpDitasByDitaFk
		{
			get
			{
				// The parent is loaded lazily, only when DitaFk is set. It uses the same
				// connection and is registered to save first.
				if(this._UpToErpDitasByDitaFk == null && DitaFk != null)
				{
					this._UpToErpDitasByDitaFk = new ErpDitas();
					this._UpToErpDitasByDitaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDitasByDitaFk", this._UpToErpDitasByDitaFk);	

					this._UpToErpDitasByDitaFk.Query.Where(this._UpToErpDitasByDitaFk.Query.IdDita == this.DitaFk);
					this._UpToErpDitasByDitaFk.Query.Load();
				}

				return this._UpToErpDitasByDitaFk;
			}
			
			set
			{
				// The previous pre-save registration is dropped so a replaced parent is not saved
				// with this row.
				this.RemovePreSave("UpToErpDitasByDitaFk");
				

				if(value == null)
				{
					this.DitaFk = null;
					this._UpToErpDitasByDitaFk = null;
				}
				else
				{
					// The key is copied now and refreshed in ApplyPreSaveKeys, in case the parent
					// gets its IdDita only when it is saved.
					this.DitaFk = value.IdDita;
					this._UpToErpDitasByDitaFk = value;
					this.SetPreSave("UpToErpDitasByDitaFk", this._UpToErpDitasByDitaFk);
					
				}
				
			}
		}
		#endregion
		
		#region UpToErpPresupuestoByPresupFk - Many To One

		/// <summary>
		/// Many to One
		/// Foreign Key Name - FK_VENCIMIENTO_EMITIDAS_ERP_PRESUPUESTO
		/// </summary>
		[XmlIgnore]
		public ErpPresupuesto UpToErpPresupuestoByPresupFk
		{
			get
			{
				// The budget is loaded lazily, only when PresupFk is set, and is registered to
				// save before this row.
				if(this._UpToErpPresupuestoByPresupFk == null && PresupFk != null)
				{
					this._UpToErpPresupuestoByPresupFk = new ErpPresupuesto();
					this._UpToErpPresupuestoByPresupFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPresupuestoByPresupFk", this._UpToErpPresupuestoByPresupFk);	

					this._UpToErpPresupuestoByPresupFk.Query.Where(this._UpToErpPresupuestoByPresupFk.Query.PresupuestoId == this.PresupFk);
					this._UpToErpPresupuestoByPresupFk.Query.Load();
				}

				return this._UpToErpPresupuestoByPresupFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPresupuestoByPresupFk");
				

				if(value == null)
				{
					this.PresupFk = null;
					this._UpToErpPresupuestoByPresupFk = null;
				}
				else
				{
					// PresupuestoId is copied now and re-read before save, for the same reason as
					// DitaFk.
					this.PresupFk = value.PresupuestoId;
					this._UpToErpPresupuestoByPresupFk = value;
					this.SetPreSave("UpToErpPresupuestoByPresupFk", this._UpToErpPresupuestoByPresupFk);
					
				}
				
			}
		}
		#endregion
		

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		/// <summary>
		/// Called before the Save() method saves changes to the database.
		/// Allows you to invoke special action when changes are saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		
			// Deleted rows keep their stored keys. Otherwise both foreign keys are refreshed from
			// any attached parents after those parents are saved.
			if(!this.es.IsDeleted && this._UpToErpDitasByDitaFk != null)
			{
				this.DitaFk = this._UpToErpDitasByDitaFk.IdDita;
			}
			if(!this.es.IsDeleted && this._UpToErpPresupuestoByPresupFk != null)
			{
				this.PresupFk = this._UpToErpPresupuestoByPresupFk.PresupuestoId;
			}
		}

		/// <summary>
		/// Called after the Save() method saves changes to the database.
		/// Allows you to invoke special action when changes are saved.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// Called after Save() is called, and <see cref="esEntity.RowState"/> is
		/// equal to <code>RowState.Unchanged</code>. Allows you to invoke 
		/// special action when esEntity.Save() did not save any data.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}

		/// <summary>
		/// Constructs a new blank <see cref="VencimientoEmitidas"/> instance 
		/// </summary>
		public VencimientoEmitidas()
		{
		}
		
		/// <summary>
        /// Constructs a new <see cref="VencimientoEmitidas"/> instance from an existing DataRow. This is most often used whem loading an rowset into a grid.
		/// </summary>
		public VencimientoEmitidas(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
        /// Meta mapping data
		/// </summary>
		protected override IMetadata Meta
		{
			get { return VencimientoEmitidasMetadata.Meta(); }
		}
		
		/// <summary>
		/// See <see cref="esEntity._CreateDynamicEntityQuery()"/>
		/// </summary>
		protected override esVencimientoEmitidasQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new VencimientoEmitidasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		/// <summary>
        /// Gets the <see cref="VencimientoEmitidasQuery"/> provider instance which can be used to retrieve the meta property names used by EntitySpaces queries.
		/// </summary>
		[Browsable(false)]
		public VencimientoEmitidasQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new VencimientoEmitidasQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the internal dynammic query, allowing you to re-run a previously
		/// used query with new parameters or settings.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(VencimientoEmitidasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
	}
}
