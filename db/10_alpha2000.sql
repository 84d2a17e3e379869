USE Alpha2000;

-- Catalogos de articulos del Sintia (CatalogoDA)
CREATE TABLE catalogo (
  idcatalogo VARCHAR(20) NOT NULL PRIMARY KEY,
  descripcion VARCHAR(200) NULL
);

CREATE TABLE catarticulos (
  idcatalogo VARCHAR(20) NOT NULL,
  IDArticulo VARCHAR(50) NOT NULL,
  descripcion VARCHAR(255) NULL,
  ncm VARCHAR(20) NULL,
  IdUnidad VARCHAR(10) NULL,
  Cantidad DECIMAL(18,5) NULL,
  PrecioUnitario DECIMAL(18,5) NULL,
  Estadistica DECIMAL(18,5) NULL,
  IdPais VARCHAR(10) NULL,
  EstadoMerc VARCHAR(10) NULL,
  Sufijos VARCHAR(255) NULL,
  Descripcion_Maria VARCHAR(255) NULL,
  IdPaisProc VARCHAR(10) NULL,
  PRIMARY KEY (idcatalogo, IDArticulo)
);

CREATE TABLE estadomercaderia (
  id VARCHAR(10) NOT NULL PRIMARY KEY,
  Descripcion VARCHAR(100) NULL
);

-- Nomenclador: 001/002 partes de la posicion, 004-009 descripcion, 012 unidad estadistica, 019 % de reintegro
CREATE TABLE ncm (
  POSICION_ARANCELARIA VARCHAR(20) NOT NULL PRIMARY KEY,
  `001` VARCHAR(10) NULL,
  `002` VARCHAR(10) NULL,
  `004` VARCHAR(255) NULL,
  `005` VARCHAR(255) NULL,
  `006` VARCHAR(255) NULL,
  `007` VARCHAR(255) NULL,
  `008` VARCHAR(255) NULL,
  `009` VARCHAR(255) NULL,
  `012` VARCHAR(10) NULL,
  `019` DECIMAL(9,4) NULL,
  INDEX (`001`, `002`)
);

-- Sufijos de valor por mascara de posicion (SIM de 14 caracteres)
CREATE TABLE sufidos (
  SIM VARCHAR(14) NOT NULL,
  SUFIJO VARCHAR(10) NOT NULL,
  NORMA VARCHAR(100) NULL,
  DETALLE VARCHAR(255) NULL,
  PRIMARY KEY (SIM, SUFIJO)
);

CREATE TABLE lnaposicionesres5 (
  posicion VARCHAR(20) NOT NULL PRIMARY KEY
);

-- Internos (legajos) del Sintia y sus articulos; sp_transferir_articulos_Fenrador escribe subitems
CREATE TABLE caratula (
  Interno VARCHAR(20) NOT NULL PRIMARY KEY,
  FechaAlta DATETIME NULL
);

CREATE TABLE subitems (
  id INT AUTO_INCREMENT PRIMARY KEY,
  interno VARCHAR(20) NOT NULL,
  idcatalogo VARCHAR(20) NULL,
  idarticulo VARCHAR(50) NULL,
  otros VARCHAR(50) NULL,
  ncm VARCHAR(20) NULL,
  EstadoMerc VARCHAR(10) NULL,
  ITFILLER VARCHAR(50) NULL,
  IdPais VARCHAR(10) NULL,
  IdPaisProc VARCHAR(10) NULL,
  IdUnidad VARCHAR(10) NULL,
  Estadistica VARCHAR(10) NULL,
  SUFIJOS VARCHAR(255) NULL,
  descripcion_Maria VARCHAR(255) NULL,
  descripcion VARCHAR(255) NULL,
  FOB DOUBLE NULL,
  Preciounitario DECIMAL(19,4) NULL,
  cantidad DOUBLE NULL,
  valorrelacionestadistica DOUBLE NULL,
  KGneto DOUBLE NULL,
  KGBruto DOUBLE NULL,
  INDEX (interno)
);

-- SintiaDA consulta "dbo.subitems" sobre la base de la aplicacion
CREATE VIEW RESPOSTOCK.subitems AS SELECT * FROM Alpha2000.subitems;
