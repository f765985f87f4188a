using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using Newtonsoft.Json;

namespace BusinessObjects
{
    [Serializable]
    public partial class ErpVistaImpresionParteMetadata : esMetadata, IMetadata
    {
        /// <summary>
        /// Holds a single shared metadata instance for this view, kept static so it is shared
        /// across all callers.
        /// </summary>
        private static ErpVistaImpresionParteMetadata meta;
        /// <summary>
        /// Static map of delegates, shared by every instance of this metadata class.
        /// </summary>
        protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
    }

}
