/*
 * Concrete single-row entity for Bc3Conf that adds query plumbing on top of the generated
 * esBc3Conf base. One lazily created Bc3ConfQuery is held in the private query field and shared by
 * Query, GetDynamicQuery and Load. Criteria set through Query therefore also apply to
 * LoadByPrimaryKey until QueryReset clears the field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ComponentModel;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class Bc3Conf : esBc3Conf
	{
		
		
		#region GetHierarchicalProperties
		/// <summary>
		/// Returns an empty list, so the entity exposes no hierarchical child properties.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		#endregion

		#region ApplyPreSaveKeys

		override protected void ApplyPreSaveKeys()
		{
		}

		#endregion	
		
		#region ApplyPostSaveKeys
		
		override protected void ApplyPostSaveKeys()
		{
		}
		
		#endregion
				
		#region ApplyPostOneSave
		
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion
				

		#region Foreign Keys

		#endregion


		#region Parent
		#endregion

		#region Child
		#endregion
		
		#region Many To Many
		#endregion

		public Bc3Conf()
		{

		}

		public Bc3Conf(DataRow row)
			: base(row)
		{

		}

		override protected IMetadata Meta
		{
			get
			{
				return Bc3ConfMetadata.Meta();
			}
		}

		/// <summary>
		/// Supplies the query that esBc3Conf.LoadByPrimaryKeyDynamic needs, since the base version
		/// returns null.
		/// </summary>
		override protected esBc3ConfQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new Bc3ConfQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[BrowsableAttribute(false)]
		public Bc3ConfQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new Bc3ConfQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's and wires its load callback and connection
		/// through InitQuery before loading it. The query stays cached afterwards.
		/// </summary>
		public bool Load(Bc3ConfQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private Bc3ConfQuery query;
	}
}
