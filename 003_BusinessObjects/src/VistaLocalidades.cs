/*
 * Single-row entity for VISTA_LOCALIDADES. Its query is created lazily, wired to this entity by
 * InitQuery, and reused until QueryReset clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaLocalidades : esVistaLocalidades
	{
		public VistaLocalidades()
		{
	
		}
		
		public VistaLocalidades(DataRow row)
			: base(row)
		{
		}
		
		#region Custom Properties
		override protected IMetadata Meta
		{
			get
			{
				return VistaLocalidadesMetadata.Meta();
			}
		}	
		#endregion
		
		
		override protected esVistaLocalidadesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VistaLocalidadesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		
		
		/// <summary>
		/// Used to get a strongly typed query object that can be passed around.
		/// </summary>
		[BrowsableAttribute(false)]
		public VistaLocalidadesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VistaLocalidadesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query or GetDynamicQuery access builds a fresh, initialized query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Adopts the caller's query and re-initializes it so its results land in this entity
		/// through OnQueryLoaded. Query then returns that same object, whose Load fills the entity.
		/// </summary>
		public bool Load(VistaLocalidadesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
		private VistaLocalidadesQuery query;	
	}
}
