/*
 * Maps one logged record of issued invoices through the EntitySpaces base class and owns a lazily
 * loaded collection of line records whose IdLogfk points back to this record's Id. Reading that
 * property builds the collection, loads matching lines and registers them to save after this
 * entity. ApplyPostSaveKeys then stamps the saved Id onto new lines. Query, GetDynamicQuery and
 * Load share one query field until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]
	public class LogErpFacturasEmitidas : esLogErpFacturasEmitidas
	{
        /// <summary>
        /// Built on first read and cached. When Id is still null, the collection starts empty and
        /// unfiltered with no foreign key, so its new lines get their key only from
        /// ApplyPostSaveKeys.
        /// </summary>
        [XmlIgnore()]
        public LogErpFacturasEmitidasLineasCollection LogErpFacturasEmitidasLineasCollectionByIdLogfk
        {
            get
            {
                if (_LogErpFacturasEmitidasLineasCollectionByIdLogfk == null)
                {
                    _LogErpFacturasEmitidasLineasCollectionByIdLogfk = new LogErpFacturasEmitidasLineasCollection();
                    // Copying the connection name keeps the line loads and saves on the same
                    // database as this entity.
                    _LogErpFacturasEmitidasLineasCollectionByIdLogfk.es.Connection.Name = es.Connection.Name;
                    // Registering under this name makes the base save the lines after this entity;
                    // the setter removes the same name.
                    SetPostSave("LogErpFacturasEmitidasLineasCollectionByIdLogfk", _LogErpFacturasEmitidasLineasCollectionByIdLogfk);

                    if (Id != null)
                    {
                        _LogErpFacturasEmitidasLineasCollectionByIdLogfk.Query.Where(_LogErpFacturasEmitidasLineasCollectionByIdLogfk.Query.IdLogfk == Id);
                        _LogErpFacturasEmitidasLineasCollectionByIdLogfk.Query.Load();

                        // Auto-hookup Foreign Keys
                        _LogErpFacturasEmitidasLineasCollectionByIdLogfk.fks.Add("id_logfk", Id);
                    }
                }

                return _LogErpFacturasEmitidasLineasCollectionByIdLogfk;
            }

            set
            {
                // Only null is accepted. It drops the cached lines and their post-save
                // registration, so the next read reloads them.
                if (value != null) throw new Exception("'value' Must be null");

                if (_LogErpFacturasEmitidasLineasCollectionByIdLogfk != null)
                {
                    RemovePostSave("LogErpFacturasEmitidasLineasCollectionByIdLogfk");
                    _LogErpFacturasEmitidasLineasCollectionByIdLogfk = null;
                    
                }
            }
        }

        private LogErpFacturasEmitidasLineasCollection _LogErpFacturasEmitidasLineasCollectionByIdLogfk;

        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            props.Add(new esPropertyDescriptor(this, "LogErpFacturasEmitidasLineasCollectionByIdLogfk", typeof(LogErpFacturasEmitidasLineasCollection), new LogErpFacturasEmitidasLineas()));


            return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Runs after this entity is saved. Each line still marked as added takes this Id, so a
		/// parent saved with Id 42 gives its new lines IdLogfk 42. Loaded lines keep their key.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
            if (_LogErpFacturasEmitidasLineasCollectionByIdLogfk != null)
            {
                foreach (LogErpFacturasEmitidasLineas obj in _LogErpFacturasEmitidasLineasCollectionByIdLogfk)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.IdLogfk = this.Id;
                    }
                }
            }
		}
		
		
		protected override void ApplyPostOneSaveKeys()
		{
        }
		
		public LogErpFacturasEmitidas()
        {

        }

        public LogErpFacturasEmitidas(DataRow row)
            : base(row)
        {

        }



        #region Query Logic

        protected override IMetadata Meta
        {
            get { return LogErpFacturasEmitidasMetadata.Meta(); }
        }

        protected override esLogErpFacturasEmitidasQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new LogErpFacturasEmitidasQuery();
                base.InitQuery(query);
            }
            return this.query;
        }
        #endregion

        [BrowsableAttribute(false)]
        public LogErpFacturasEmitidasQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new LogErpFacturasEmitidasQuery();
                    base.InitQuery(query);
                }
                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// The given query replaces any cached one and is bound before loading, so Query keeps
        /// returning it until QueryReset.
        /// </summary>
        public bool Load(LogErpFacturasEmitidasQuery query)
        {
            this.query = query;
            base.InitQuery(query);
            return Query.Load();
        }
        

        private LogErpFacturasEmitidasQuery query;
	}
}
