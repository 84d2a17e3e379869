USE RESPOSTOCK;

-- Prorroga del vencimiento de una importacion temporal (ReporteIDA4.Prorroga.Fecha); una por despacho
CREATE TABLE IDA4Prorroga (
  Despacho VARCHAR(30) NOT NULL PRIMARY KEY,
  Fecha_de_Vencimiento DATETIME NULL,
  Lapso_Prorroga INT NULL,
  Fecha_de_Vencimiento_Prorroga DATETIME NULL
);

-- Importaciones temporales con saldo por cancelar y su vencimiento (el prorrogado si lo hay)
CREATE VIEW Cancelaciones AS
SELECT MAX(c.carpeta) AS Carpeta, d.despacho AS Despacho,
  COALESCE(MAX(p.Fecha_de_Vencimiento_Prorroga), MIN(d.vencimiento)) AS `Fecha vencimiento`
FROM V_ALLSTOCK_DESPACHOS d
LEFT JOIN V_Main_Respostock_Despachos c ON c.despacho = d.despacho
LEFT JOIN IDA4Prorroga p ON p.Despacho = d.despacho
GROUP BY d.despacho
HAVING SUM(IFNULL(d.disponible_item, 0) + IFNULL(d.disponible_subitem, 0)) > 0;

-- Importaciones con descargas: vencimiento y plazo de la suspensiva (dias entre oficializacion y vencimiento)
CREATE VIEW cancelaciones_descargadas AS
SELECT MAX(c.carpeta) AS Carpeta, s.IDN_DESPACHO AS Despacho,
  COALESCE(MAX(p.Fecha_de_Vencimiento_Prorroga), MIN(s.FECHA_DE_VENCIMIENTO)) AS `Fecha vencimiento`,
  DATEDIFF(MIN(s.FECHA_DE_VENCIMIENTO), MIN(s.FECHA_OFICIALIZACION)) AS `Plazo Suspensiva`
FROM WELVIVO_STOCK s
LEFT JOIN V_Main_Respostock_Despachos c ON c.despacho = s.IDN_DESPACHO
LEFT JOIN IDA4Prorroga p ON p.Despacho = s.IDN_DESPACHO
WHERE s.CANTIDAD_EXPO > 0
GROUP BY s.IDN_DESPACHO;

-- Disponibilidad de cada linea de una importacion
CREATE VIEW Disponibilidad AS
SELECT despacho AS DESPACHO, nro_item AS NRO_ITEM, nro_subitem AS NRO_SUBITEM, codigo_de_insumo AS CODIGO_DE_INSUMO, insumo AS INSUMO,
  cantidad_item AS CANTIDAD_ITEM, cantidad_descargada_item AS CANTIDAD_DESCARGADA_ITEM, disponible_item AS DISPONIBLE_ITEM,
  cantidad_subitem AS CANTIDAD_SUBITEM, cantidad_descargada_subitem AS CANTIDAD_DESCARGADA_SUBITEM,
  disponible_subitem AS DISPONIBLE_SUBITEM, vencimiento AS VENCIMIENTO
FROM V_ALLSTOCK_DESPACHOS;

-- Descargas (exportaciones) que consumieron un item de la importacion
CREATE PROCEDURE retornarIC06_descargadas(IN p_despacho VARCHAR(30), IN p_item VARCHAR(10))
  SELECT IDN_DESPACHO, NUMERO_DE_ITEM, NRO_SUBITEM, CODIGO_DE_INSUMO, EC_EXPO, EC_ITEM, EC_FECHA_OFICIALIZACION, CANTIDAD_EXPO,
    FECHA_DE_DESCARGA, Codigo_de_identificacion_excel
  FROM WELVIVO_STOCK
  WHERE IDN_DESPACHO = p_despacho AND NUMERO_DE_ITEM = LPAD(p_item, 4, '0') AND CANTIDAD_EXPO > 0
  ORDER BY EC_FECHA_OFICIALIZACION, ID;
