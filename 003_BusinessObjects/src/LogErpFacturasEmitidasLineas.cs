/*
 * Entity for one row of the lines table, adding to the generated base a lazily loaded parent
 * LogErpFacturasEmitidas found through IdLogfk, and a cached query object. Reading the parent runs
 * a query by its Id under the same connection name and registers it with SetPreSave.
 * ApplyPreSaveKeys then copies the parent's Id back into IdLogfk unless the row is deleted. The
 * query is built once and reused until QueryReset clears it.
 */
using System;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class LogErpFacturasEmitidasLineas : esLogErpFacturasEmitidasLineas
	{
		private LogErpFacturasEmitidasLineasQuery query;

		[System.Xml.Serialization.XmlIgnore]
		public LogErpFacturasEmitidas UpToLogErpFacturasEmitidasByIdLogfk
		{
			get
			{
				// Queries only when nothing is cached and a key exists; with IdLogfk null the
				// getter returns null and runs no query.
				if((_UpToLogErpFacturasEmitidasByIdLogfk == null) && (this.IdLogfk != null))
				{
					_UpToLogErpFacturasEmitidasByIdLogfk = new LogErpFacturasEmitidas();
					_UpToLogErpFacturasEmitidasByIdLogfk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToLogErpFacturasEmitidasByIdLogfk", _UpToLogErpFacturasEmitidasByIdLogfk);
					_UpToLogErpFacturasEmitidasByIdLogfk.Query.Where(_UpToLogErpFacturasEmitidasByIdLogfk.Query.Id == this.IdLogfk);
					_UpToLogErpFacturasEmitidasByIdLogfk.Query.Load();
				}

				return _UpToLogErpFacturasEmitidasByIdLogfk;
			}
			
			set
			{
				// Drops any earlier registration before the new parent, or none, is recorded.
				this.RemovePreSave("UpToLogErpFacturasEmitidasByIdLogfk");
				

				if(value == null)
				{
					this.IdLogfk = null;
					this._UpToLogErpFacturasEmitidasByIdLogfk = null;
				}
				else
				{
					// IdLogfk's base setter can clear the cached field, so the field must be
					// assigned after the key, not before.
					this.IdLogfk = value.Id;
					this._UpToLogErpFacturasEmitidasByIdLogfk = value;
					this.SetPreSave("UpToLogErpFacturasEmitidasByIdLogfk", _UpToLogErpFacturasEmitidasByIdLogfk);
				}
				
			}
		}
				

		#region Housekeeping methods

		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> proplist = new System.Collections.Generic.List<esPropertyDescriptor>();
			return proplist;
		}
		
		override protected void ApplyPreSaveKeys()
		{
			// Reads the parent's Id again just before saving, so a key given to the parent after
			// linking still reaches this row; deleted rows are left alone.
			if(!this.es.IsDeleted && this._UpToLogErpFacturasEmitidasByIdLogfk != null)
			{
				this.IdLogfk = this._UpToLogErpFacturasEmitidasByIdLogfk.Id;
			}
		}
		
		override protected void ApplyPostSaveKeys()
		{
		}
		
		override protected void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		

		override protected IMetadata Meta
		{
			get
			{
				return LogErpFacturasEmitidasLineasMetadata.Meta();
			}
		}
		
		override protected esLogErpFacturasEmitidasLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LogErpFacturasEmitidasLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public LogErpFacturasEmitidasLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LogErpFacturasEmitidasLineasQuery();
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
		/// Adopts the caller's query as the cached one, so Query afterwards returns it.
		/// </summary>
		public bool Load(LogErpFacturasEmitidasLineasQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		public LogErpFacturasEmitidasLineas()
		{
		}
	
		public LogErpFacturasEmitidasLineas(DataRow row)
			: base(row)
		{
		}
	}
}
