using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Concrete section entity. The key is a caller-supplied code, so the save hooks have no
	/// generated keys to copy back.
	/// </summary>
	[Serializable]
	public class ErpContasec : esErpContasec
	{
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		#region Preserve the Primary Key(s)
		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion

		#region Preserve the Primary Key(s)
		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion

		#region Preserve the Primary Key(s)
		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		public ErpContasec()
		{

		}

		public ErpContasec(DataRow row)
			: base(row)
		{

		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpContasecMetadata.Meta();
			}
		}

		/// <summary>
		/// Creates the query lazily and wires it to this entity so that loads fill this entity. The
		/// Query property does the same and shares the same field.
		/// </summary>
		override protected esErpContasecQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpContasecQuery();
				this.InitQuery(query);
			}
			return query;
		}

		#region Custom Query: This is the Query that is used internally
		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		[BrowsableAttribute(false)]
		public ErpContasecQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpContasecQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		// This would be used if they want to reuse a Query
		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		public void QueryReset()
		{
			// Clears the query so that the next access builds a fresh one with no earlier filters.
			query = null;
		}
		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		public bool Load(ErpContasecQuery query)
		{
			// The query supplied by the caller replaces the cached one and is bound to this entity
			// before it runs.
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		ErpContasecQuery query;
	}
}
