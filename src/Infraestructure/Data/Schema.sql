CREATE TABLE CodigoAdicionals (Id INTEGER PRIMARY KEY AUTOINCREMENT, Codigo TEXT, Descripcion TEXT);
CREATE TABLE EfectoCicloOPFs (Id INTEGER PRIMARY KEY AUTOINCREMENT, Codigo TEXT, Descripcion TEXT);
CREATE TABLE EstadoPedidoCompras (Id INTEGER PRIMARY KEY AUTOINCREMENT, Codigo TEXT, Descripcion TEXT);
CREATE TABLE EstadoRecepcionCompras (Id INTEGER PRIMARY KEY AUTOINCREMENT, Codigo TEXT, Descripcion TEXT);
CREATE TABLE EstadoFacturaCompras (Id INTEGER PRIMARY KEY AUTOINCREMENT, Codigo TEXT, Descripcion TEXT);
CREATE TABLE RalrolioRoles (Id INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT);
CREATE TABLE RalrolioPermissions (Id INTEGER PRIMARY KEY AUTOINCREMENT, Identifier TEXT, Module TEXT, Section TEXT, Description TEXT);
CREATE TABLE RalrolioRoleRalrolioPermissions (RalrolioRole_Id INTEGER NOT NULL REFERENCES RalrolioRoles (Id),
    RalrolioPermission_Id INTEGER NOT NULL REFERENCES RalrolioPermissions (Id), PRIMARY KEY (RalrolioRole_Id, RalrolioPermission_Id));
CREATE TABLE Empresas (Id INTEGER PRIMARY KEY AUTOINCREMENT, Codigo TEXT, Nombre TEXT, RazonSocial TEXT, CifNif TEXT);
CREATE TABLE EmpresaConEjercicioFiscalYActividads (Id INTEGER PRIMARY KEY AUTOINCREMENT, Empresa_Id INTEGER REFERENCES Empresas (Id));
CREATE TABLE Actividads (Id INTEGER PRIMARY KEY AUTOINCREMENT, Codigo TEXT, Descripcion TEXT, FechaAlta DATETIME NOT NULL,
    EmpresaConEjercicioFiscalYActividad_Id INTEGER REFERENCES EmpresaConEjercicioFiscalYActividads (Id));
CREATE TABLE EmpresaFacturacions (Id INTEGER PRIMARY KEY AUTOINCREMENT, Empresa_Id INTEGER REFERENCES Empresas (Id),
    EmpresaConEjercicioFiscalYActividad_Id INTEGER REFERENCES EmpresaConEjercicioFiscalYActividads (Id));
CREATE TABLE SerieComercials (Id INTEGER PRIMARY KEY AUTOINCREMENT, Serie TEXT, Predeterminada BIT NOT NULL, Ventas BIT NOT NULL,
    Compras BIT NOT NULL, Descripcion TEXT, EmpresaFacturacion_Id INTEGER REFERENCES EmpresaFacturacions (Id));
