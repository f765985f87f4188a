// The forms name the TableAdapters of TiendaDatos' typed DataSets as XxxDSTableAdapters.Yyy beside `using TiendaDatos;`,
// which imports no nested namespace: these names stand for the DataSets' own adapter namespaces in every file.
global using UsuarioDSTableAdapters = TiendaDatos.UsuarioDSTableAdapters;
global using ContadorDSTableAdapters = TiendaDatos.ContadorDSTableAdapters;
global using MovCajaDSTableAdapters = TiendaDatos.MovCajaDSTableAdapters;
