/*
 * Maps the Appointments entity, its collection and its query, and links each appointment to its
 * CrmActividades children through their IdAgenda column. CrmActividadesCollectionByIdAgenda builds
 * the child collection lazily, loads the children of an appointment that already has a UniqueID,
 * and registers the collection to be saved after the parent. After the parent's save,
 * ApplyPostSaveKeys copies the appointment's UniqueID into each newly added child. Query objects
 * are cached per instance and cleared with QueryReset, as in the other entity classes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class Appointments : esAppointments
	{
		/// <summary>
		/// Null until the property getter first builds it; assigning null through the setter clears
		/// it again, so the next read reloads from the database.
		/// </summary>
		private CrmActividadesCollection _CrmActividadesCollectionByIdAgenda;
		private AppointmentsQuery query;
		
		/// <summary>
		/// Contains some information related to child entities that should be persisted along with this entity.
		/// Are persisted IN THIS ORDER after the save of the current object
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Registers the one child collection, by property name and type, that is saved along
			// with this appointment.
			props.Add(new esPropertyDescriptor(this, "CrmActividadesCollectionByIdAgenda", typeof(CrmActividadesCollection), new CrmActividades()));
			
			return props;
		}
		
		/// <summary>
		/// Called in the base class before the execution of base.Save()
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Called in the base class after the execution of base.Save()
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if (this._CrmActividadesCollectionByIdAgenda != null)
			{
				foreach (CrmActividades obj in this._CrmActividadesCollectionByIdAgenda)
				{
					// Only children added in this session take the key; existing children keep
					// their IdAgenda. Because this runs after the parent's save, a UniqueID
					// generated by that save reaches children created while it was still unset.
					if (obj.es.IsAdded)
					{
						obj.IdAgenda = this.UniqueID;
					}
				}
			}
		}
		
		/// <summary>
		/// Called in the base class after the execution of base.Save()
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}		
		
        [XmlIgnore]
		public CrmActividadesCollection CrmActividadesCollectionByIdAgenda
		{
			get
			{
				if(_CrmActividadesCollectionByIdAgenda == null)
				{
					_CrmActividadesCollectionByIdAgenda = new CrmActividadesCollection();
					// Uses the parent's connection name so the children load and save through the
					// same connection.
					_CrmActividadesCollectionByIdAgenda.es.Connection.Name = this.es.Connection.Name;
					
					// Registered for post-save so the children are written once the appointment
					// itself has been saved.
					this.SetPostSave("CrmActividadesCollectionByIdAgenda", _CrmActividadesCollectionByIdAgenda);
				
					// A new appointment with no UniqueID gets an empty, unloaded collection, and
					// its children receive the key later in ApplyPostSaveKeys.
					if (UniqueID != null)
					{
						 // Loads only children whose IdAgenda equals this appointment's UniqueID,
						 // then records that column and value as the collection's foreign key.
						 _CrmActividadesCollectionByIdAgenda.Query.Where(_CrmActividadesCollectionByIdAgenda.Query.IdAgenda == UniqueID);
						 _CrmActividadesCollectionByIdAgenda.Query.Load();

						// Auto-hookup Foreign Keys
						_CrmActividadesCollectionByIdAgenda.fks.Add("IdAgenda", this.UniqueID);
					}
				}
				return _CrmActividadesCollectionByIdAgenda;
			}
			set
			{
				// Only null is accepted: it discards the cached children and their post-save
				// registration. Any other value throws.
				if (value != null) throw new Exception("'value' Must be null");
				
				if (_CrmActividadesCollectionByIdAgenda != null)
				{
					this.RemovePostSave("CrmActividadesCollectionByIdAgenda");
					_CrmActividadesCollectionByIdAgenda = null;
					
				}
			} 
		}
		
		#region Housekeeping methods
		
		/// <summary>
		/// Initializes a new instance of the <see cref="Appointments"/> class.
		/// </summary>
		public Appointments()
		{
		}
	
		/// <summary>	
		/// Initializes a new instance of the <see cref="Appointments"/> class.
		/// </summary>
		public Appointments(DataRow row) : base(row)
		{
		}
		
		#endregion
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return AppointmentsMetadata.Meta();
			}
		}
		
		protected override esAppointmentsQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new AppointmentsQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
	
	
		[BrowsableAttribute(false)]
		public AppointmentsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new AppointmentsQuery();
					this.InitQuery(this.query);
				}	
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
	
		
		public bool Load(AppointmentsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
				
	}
	
	[Serializable]
	[XmlType("AppointmentsCollection")]
	public partial class AppointmentsCollection : esAppointmentsCollection, IEnumerable<Appointments>
	{
		public AppointmentsCollection()
		{
		}
		public static implicit operator List<Appointments>(AppointmentsCollection coll)
		{
			List<Appointments> list = new List<Appointments>();
			
			foreach (Appointments emp in coll)
			{
				list.Add(emp);
			}
			
		    return list;
		}
		
		#region Housekeeping methods		

		protected override IMetadata Meta
		{
		    get {return AppointmentsMetadata.Meta();}
		}
		
	    protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new AppointmentsQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		private AppointmentsQuery query;
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Appointments(row);
		}
		protected override esEntity CreateEntity()
		{
			return new Appointments();
		}
		#endregion
		

		[BrowsableAttribute(false)]
		public AppointmentsQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new AppointmentsQuery();
					this.InitQuery(this.query);
				}	
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(AppointmentsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Casts the base result with as, so the caller gets null rather than an exception if the
		/// new entity is not an Appointments.
		/// </summary>
		public Appointments AddNew()
		{
			Appointments entity = base.AddNewEntity() as Appointments;
			
			return entity;
		}		

		/// <summary>
		/// Casts the base lookup result with as, giving null when it is not an Appointments.
		/// </summary>
		public Appointments FindByPrimaryKey(System.Int32 uniqueID)
		{
			return base.FindByPrimaryKey(uniqueID) as Appointments;
		}

		#region IEnumerable<Appointments> Members

		IEnumerator<Appointments> IEnumerable<Appointments>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while(iterator.MoveNext())
				yield return iterator.Current as Appointments;
		}

		#endregion
	}


	[Serializable]
	public partial class AppointmentsQuery : esAppointmentsQuery
	{
		public AppointmentsQuery()
		{

		}		
		
		public AppointmentsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}	
	}
}
