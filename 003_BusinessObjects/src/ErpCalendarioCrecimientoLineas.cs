/*
 * Entity for one growth calendar line, exposing its calendar as a lazily loaded parent. The parent
 * property's getter and setter keep the foreign key CalendariocrecimientolineaCalendarioFk and the
 * cached parent object in step, and register the parent under a fixed pre-save name. The query
 * field follows the same lazy pattern as the collections, shared by Query, GetDynamicQuery and
 * Load.
 */
using System;
			using System.Data;	
			using System.Collections.Generic;
			using System.ComponentModel;
			using EntitySpaces.Core;
			using EntitySpaces.Interfaces;
			using EntitySpaces.DynamicQuery;
		
namespace BusinessObjects
{
	[Serializable]
	public class ErpCalendarioCrecimientoLineas : esErpCalendarioCrecimientoLineas
	{
		#region UpTo ErpCalendarioCrecimiento - (FK_ERP_CALENDARIO_CRECIMIENTO_LINEAS_CALENDARIO_CRECIMIENTO)
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpCalendarioCrecimiento UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk
		{
			get
			{
				// Loads once, and only when a foreign key is set. With a null key the getter
				// returns null and runs no query.
				if (this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk == null && CalendariocrecimientolineaCalendarioFk != null)
				{
					this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk = new ErpCalendarioCrecimiento();
					// The parent takes this line's connection name so both use the same
					// connection.
					this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk.es.Connection.Name = this.es.Connection.Name;
					// Registered before loading so the pending save of this line also tracks the
					// parent object.
					this.SetPreSave("UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk", this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk);
					// Selects the calendar whose code equals this line's foreign key. The load
					// result is not checked, so the cached parent is a non-null object even if no
					// row matched.
					this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk.Query.Where(this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk.Query.CalendariocrecimientoCodigo == this.CalendariocrecimientolineaCalendarioFk);
					this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk.Query.Load();
				}

				return this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk;
			}
			
			set
			{
				// Clears the earlier registration first so a replaced parent is not tracked
				// alongside the new one.
				this.RemovePreSave("UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk");
				

				if (value == null)
				{
					// Assigning null detaches the parent and clears the foreign key.
					this.CalendariocrecimientolineaCalendarioFk = null;
					this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk = null;
				}
				else
				{
					// Copies the calendar's code into the foreign key at assignment time.
					this.CalendariocrecimientolineaCalendarioFk = value.CalendariocrecimientoCodigo;
					this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk = value;
					this.SetPreSave("UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk", this._UpToErpCalendarioCrecimientoByCalendariocrecimientolineaCalendarioFk);
				}
				
			}
		}
		#endregion
		

		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
	
		/// <summary>
		/// Empty here. Unlike ErpComparativaObra, the parent's code is not copied again before
		/// saving, so the key set by the setter is the one that stays.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{	
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Predefined Queries

		#endregion
		
		public ErpCalendarioCrecimientoLineas()
		{

		}

		public ErpCalendarioCrecimientoLineas(DataRow row)
			: base(row)
		{

		}
		
		protected override IMetadata Meta
		{
			get	{  return ErpCalendarioCrecimientoLineasMetadata.Meta(); }
		}
		
		protected override esErpCalendarioCrecimientoLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCalendarioCrecimientoLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
			
		#region Query
				
		private ErpCalendarioCrecimientoLineasQuery query;
		
		[BrowsableAttribute(false)] 
		public ErpCalendarioCrecimientoLineasQuery Query
		{
			get 
			{ 
				if (this.query == null)
				{
					this.query = new ErpCalendarioCrecimientoLineasQuery();
					this.InitQuery(query);
				}
				return this.query; 
			}
		}		
				
		
		public void QueryReset()
		{
			this.query = null;
		}
			
		
		/// <summary>
		/// Takes over the given query, initialises it for this entity and runs it, returning the
		/// query's Load result.
		/// </summary>
		public bool Load(ErpCalendarioCrecimientoLineasQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#endregion
	}
}
