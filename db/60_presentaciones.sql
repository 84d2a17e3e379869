USE RESPOSTOCK;

-- Una fila por descarga, con la autorizacion/expediente/lote cargados a sus presentaciones
CREATE VIEW V_CODIGOS_EXCEL_Y_FECHA_DESCARGA AS
SELECT s.Codigo_de_identificacion_excel AS codigo_de_identificacion_excel, MAX(s.FECHA_DE_DESCARGA) AS FECHA_DESCARGA,
  MAX(p.Autorizante) AS AUTORIZANTE, MAX(p.Expediente) AS EXPEDIENTE, MAX(p.Lote) AS LOTE
FROM WELVIVO_STOCK s LEFT JOIN WELVIVO_PRESENTACIONES p ON p.Codigo_de_identificacion_excel = s.Codigo_de_identificacion_excel
WHERE s.FECHA_DE_DESCARGA IS NOT NULL GROUP BY s.Codigo_de_identificacion_excel;

CREATE VIEW v_DescargasRealizadas AS
SELECT codigo_de_identificacion_excel, FECHA_DESCARGA AS FECHA_DE_DESCARGA FROM V_CODIGOS_EXCEL_Y_FECHA_DESCARGA;

DELIMITER //

-- Lineas de una descarga con la autorizacion/expediente/lote cargados (si los hay)
CREATE PROCEDURE get_Presentaciones_presentadas(IN p_codigoExcel VARCHAR(100))
  SELECT s.IDN_DESPACHO, s.NUMERO_DE_ITEM AS numero_de_item, s.NRO_SUBITEM AS nro_subitem, s.CODIGO_DE_INSUMO,
    CAST(SUM(s.CANTIDAD_EXPO) AS DECIMAL(18,5)) AS CANTIDAD, MAX(p.Lote) AS Lote, MAX(p.Autorizante) AS AUTORIZANTE, MAX(p.Expediente) AS EXPEDIENTE,
    MAX(p.fecha_vencimiento_presentacion) AS Fecha_vencimiento_presentacion, MAX(s.FECHA_DE_DESCARGA) AS Fecha_de_descarga
  FROM WELVIVO_STOCK s
  LEFT JOIN WELVIVO_PRESENTACIONES p ON p.Codigo_de_identificacion_excel = s.Codigo_de_identificacion_excel
    AND p.IDN_DESPACHO = s.IDN_DESPACHO AND p.numero_de_item = s.NUMERO_DE_ITEM AND p.nro_subitem = s.NRO_SUBITEM
    AND p.codigo_de_insumo = s.CODIGO_DE_INSUMO
  WHERE s.Codigo_de_identificacion_excel = p_codigoExcel AND s.CANTIDAD_EXPO > 0
  GROUP BY s.IDN_DESPACHO, s.NUMERO_DE_ITEM, s.NRO_SUBITEM, s.CODIGO_DE_INSUMO ORDER BY 1, 2, 3, 4 //

-- Graba (o reemplaza) la autorizacion de una linea de la descarga; la SIMI sale de la linea descargada
CREATE PROCEDURE SP_INSERT_AUTORIZACIONES_EXPEDIENTES(IN p_CODIGOEXCEL VARCHAR(100), IN p_despacho VARCHAR(30),
  IN p_item VARCHAR(10), IN p_subitem VARCHAR(10), IN p_insumo VARCHAR(50), IN p_cantidad DECIMAL(18,5), IN p_saldo DECIMAL(18,5),
  IN p_AUTORIZANTE VARCHAR(50), IN p_Expediente VARCHAR(50), IN p_LOTE VARCHAR(50), IN p_BLoqueado INT,
  IN p_Fecha_Registro DATETIME, IN p_Fecha_de_descarga DATETIME, IN p_Fecha_vencimiento_presentacion DATETIME)
  INSERT INTO WELVIVO_PRESENTACIONES (Codigo_de_identificacion_excel, IDN_DESPACHO, numero_de_item, nro_subitem, codigo_de_insumo,
    Cantidad, Saldo, Autorizante, Expediente, Lote, fecha_vencimiento_presentacion, Bloqueado, simi, Fecha_Registro, Fecha_de_descarga)
  VALUES (p_CODIGOEXCEL, p_despacho, p_item, p_subitem, p_insumo, p_cantidad, p_saldo, p_AUTORIZANTE, p_Expediente, p_LOTE,
    p_Fecha_vencimiento_presentacion, IFNULL(p_BLoqueado, 0),
    (SELECT MAX(SIMI) FROM WELVIVO_STOCK WHERE Codigo_de_identificacion_excel = p_CODIGOEXCEL AND IDN_DESPACHO = p_despacho
       AND NUMERO_DE_ITEM = p_item AND NRO_SUBITEM = p_subitem AND CODIGO_DE_INSUMO = p_insumo),
    p_Fecha_Registro, p_Fecha_de_descarga)
  ON DUPLICATE KEY UPDATE Cantidad = VALUES(Cantidad), Saldo = VALUES(Saldo), Autorizante = VALUES(Autorizante),
    Expediente = VALUES(Expediente), Lote = VALUES(Lote), fecha_vencimiento_presentacion = VALUES(fecha_vencimiento_presentacion),
    Bloqueado = VALUES(Bloqueado), Fecha_Registro = VALUES(Fecha_Registro), Fecha_de_descarga = VALUES(Fecha_de_descarga) //

CREATE PROCEDURE SP_DELETE_AUTORIZACIONES_EXPEDIENTES(IN p_CodigoExcel VARCHAR(100), IN p_despacho VARCHAR(30),
  IN p_item VARCHAR(10), IN p_subitem VARCHAR(10))
  DELETE FROM WELVIVO_PRESENTACIONES WHERE Codigo_de_identificacion_excel = p_CodigoExcel AND IDN_DESPACHO = p_despacho
    AND numero_de_item = p_item AND nro_subitem = p_subitem //

-- Saldo que queda de la presentacion de una linea despues de afectarla en un interno del Sintia
CREATE PROCEDURE SP_Actualizar_Presentaciones_Fenrador(IN p_idn_despacho VARCHAR(30), IN p_Item VARCHAR(10), IN p_Subitem VARCHAR(10),
  IN p_Saldo DECIMAL(18,5), IN p_Bloqueado INT)
  UPDATE WELVIVO_PRESENTACIONES SET Saldo = p_Saldo, Bloqueado = p_Bloqueado
  WHERE IDN_DESPACHO = p_idn_despacho AND numero_de_item = p_Item AND nro_subitem = p_Subitem //

-- Agrega un articulo (subitem) al interno del Sintia
CREATE PROCEDURE sp_transferir_articulos_Fenrador(IN p_interno VARCHAR(20), IN p_idcatalogo VARCHAR(20), IN p_idarticulo VARCHAR(50),
  IN p_otros VARCHAR(50), IN p_ncm VARCHAR(20), IN p_EstadoMerc VARCHAR(10), IN p_ITFILLER VARCHAR(50), IN p_IdPais VARCHAR(10),
  IN p_IdPaisProc VARCHAR(10), IN p_IdUnidad VARCHAR(10), IN p_Estadistica VARCHAR(10), IN p_SUFIJOS VARCHAR(255),
  IN p_descripcion_Maria VARCHAR(255), IN p_descripcion VARCHAR(255), IN p_FOB DOUBLE, IN p_Preciounitario DECIMAL(19,4),
  IN p_cantidad DOUBLE, IN p_valorrelacionestadistica DOUBLE, IN p_KGneto DOUBLE, IN p_KGBruto DOUBLE)
  INSERT INTO Alpha2000.subitems (interno, idcatalogo, idarticulo, otros, ncm, EstadoMerc, ITFILLER, IdPais, IdPaisProc, IdUnidad,
    Estadistica, SUFIJOS, descripcion_Maria, descripcion, FOB, Preciounitario, cantidad, valorrelacionestadistica, KGneto, KGBruto)
  VALUES (p_interno, p_idcatalogo, p_idarticulo, p_otros, p_ncm, p_EstadoMerc, p_ITFILLER, p_IdPais, p_IdPaisProc, p_IdUnidad,
    p_Estadistica, p_SUFIJOS, p_descripcion_Maria, p_descripcion, p_FOB, p_Preciounitario, p_cantidad, p_valorrelacionestadistica,
    p_KGneto, p_KGBruto) //

-- Historico: exportaciones de cada descarga con el importador
CREATE PROCEDURE sp_getPresentacionesByDescarga(IN p_codigo_de_identificacion_excel VARCHAR(100))
  SELECT IDN_DESPACHO AS idn_despacho, NUMERO_DE_ITEM AS numero_de_item, NRO_SUBITEM AS nro_subitem, CANTIDAD_EXPO AS cantidad_expo,
    CODIGO_DE_INSUMO AS codigo_de_insumo, NOMBRE_IMPO_EXPO AS nombre_impo_expo, CUIT_IMPO_EXPO AS cuit_impo_expo, EC_EXPO AS ec_expo,
    EC_FECHA_OFICIALIZACION
  FROM V_ANEXOS_STOCK WHERE Codigo_de_identificacion_excel = p_codigo_de_identificacion_excel ORDER BY 1, 2, 3, ID //

-- Beneficios: SIMIs con lineas en stock oficializadas entre las fechas, y el stock de una SIMI
CREATE PROCEDURE sp_buscarSimisParaBeneficio(IN p_fechaDesde DATETIME, IN p_fechaHasta DATETIME)
  SELECT declaracion_a_cancelar AS SIMI, MIN(fecha_oficializacion) AS FECHA_OFICIALIZACION, COUNT(DISTINCT despacho) AS DESPACHOS,
    CAST(SUM(IFNULL(disponible_item, 0) + IFNULL(disponible_subitem, 0)) AS DECIMAL(18,5)) AS DISPONIBLE
  FROM V_ALLSTOCK_DESPACHOS
  WHERE IFNULL(declaracion_a_cancelar, '') <> ''
    AND fecha_oficializacion >= DATE(p_fechaDesde) AND fecha_oficializacion < DATE(p_fechaHasta) + INTERVAL 1 DAY
  GROUP BY declaracion_a_cancelar ORDER BY 2 //

CREATE PROCEDURE SP_GET_STOCK_SIMI_BENEFICIO(IN p_simi VARCHAR(30))
  SELECT * FROM V_ALLSTOCK_DESPACHOS WHERE declaracion_a_cancelar = p_simi //

-- Beneficios: autorizaciones registradas entre las fechas, y los insumos (cantidades) que cubre una autorizacion
CREATE PROCEDURE sp_buscarAutorizacionesParaBeneficio(IN p_fechaDesde DATETIME, IN p_fechaHasta DATETIME)
  SELECT Autorizante AS AUTORIZANTE, MAX(Expediente) AS EXPEDIENTE, MIN(Fecha_Registro) AS FECHA_REGISTRO,
    CAST(SUM(Cantidad) AS DECIMAL(18,5)) AS CANTIDAD, CAST(SUM(Saldo) AS DECIMAL(18,5)) AS SALDO
  FROM WELVIVO_PRESENTACIONES
  WHERE IFNULL(Autorizante, '') <> ''
    AND Fecha_Registro >= DATE(p_fechaDesde) AND Fecha_Registro < DATE(p_fechaHasta) + INTERVAL 1 DAY
  GROUP BY Autorizante ORDER BY 3 //

CREATE PROCEDURE SP_GET_STOCK_AUTORIZACION_BENEFICIO(IN p_autorizacion VARCHAR(50))
  SELECT codigo_de_insumo AS CODIGO_DE_INSUMO, CAST(SUM(Cantidad) AS DECIMAL(18,5)) AS cantidad_expo
  FROM WELVIVO_PRESENTACIONES WHERE Autorizante = p_autorizacion GROUP BY codigo_de_insumo ORDER BY 1 //

DELIMITER ;
