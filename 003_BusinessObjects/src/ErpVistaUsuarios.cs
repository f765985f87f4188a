/*
 * Concrete single-record entity for ERP_Vista_Usuarios. It keeps one ErpVistaUsuariosQuery, built
 * on first use and bound through InitQuery, and shares it between the Query property, Load and
 * GetDynamicQuery.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaUsuarios : esErpVistaUsuarios
	{
		#region Query Logic
		// Attributes and Properties Only Used For Persistence Via Queries
		
		
		[BrowsableAttribute( false )]
		public ErpVistaUsuariosQuery Query
		{			
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaUsuariosQuery();
					InitQuery(this.query);
				}
		
				return this.query;
			}
		}
		
		private ErpVistaUsuariosQuery query;	
		
		/// <summary>
		/// After this, the next Query access builds a fresh query and discards any conditions set
		/// on the old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
		
		/// <summary>
		/// Adopts the caller's query, binds it to this entity, then loads it. More than one
		/// matching row throws in OnQueryLoaded.
		/// </summary>
		public bool Load(ErpVistaUsuariosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query );
			return this.Query.Load();
		}

		#endregion
		public ErpVistaUsuarios()
		{
		}

		public ErpVistaUsuarios(DataRow row) : base(row)
		{
		}
		
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaUsuariosMetadata.Meta();
			}
		}	

		override protected esErpVistaUsuariosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaUsuariosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}		
			
	}
}
