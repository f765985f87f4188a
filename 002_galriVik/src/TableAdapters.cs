// The forms name the TableAdapters of TiendaDatos' typed DataSets as XxxDSTableAdapters.Yyy beside `using TiendaDatos;`
// (which imports no nested namespace) and as TiendaDatos.XxxDSTableAdapters.Yyy, one type under both names: the alias
// Funciones_Estandar wrote for itself stands here once for every file.
global using UsuarioDSTableAdapters = TiendaDatos.UsuarioDSTableAdapters;
global using ContadorDSTableAdapters = TiendaDatos.ContadorDSTableAdapters;
global using MovCajaDSTableAdapters = TiendaDatos.MovCajaDSTableAdapters;
