// Files that import both DevExpress.Xpo and System.ComponentModel mean XPO's [DisplayName]; the
// alias picks it over the System.ComponentModel one (which it derives from) in every file.
global using DisplayNameAttribute = DevExpress.Xpo.DisplayNameAttribute;
