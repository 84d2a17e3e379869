USE RESPOSTOCK;

-- Usuarios del sistema (UsuarioDA)
CREATE TABLE usuarios_fenrador (
  nombre VARCHAR(50) NOT NULL PRIMARY KEY,
  pass VARCHAR(100) NULL,
  nivel VARCHAR(20) NULL
);

CREATE PROCEDURE sp_crearUsuarios(IN p_nombre VARCHAR(50), IN p_pass VARCHAR(100), IN p_nivel VARCHAR(20))
  INSERT INTO usuarios_fenrador (nombre, pass, nivel) VALUES (p_nombre, p_pass, p_nivel);

-- Empresas que presentan los anexos: datos impresos y CUIT que filtra las listas (PerfilesDA)
CREATE TABLE PERFILES_FENRADOR (
  EMPRESA VARCHAR(100) NOT NULL PRIMARY KEY,
  SUSCRIPTOR VARCHAR(200) NULL,
  imagen VARCHAR(255) NULL,
  CUIT VARCHAR(20) NULL
);

-- Correos que reciben los avisos (EmailDA)
CREATE TABLE EMAILS_FENRADOR (
  correo VARCHAR(200) NOT NULL PRIMARY KEY
);

CREATE PROCEDURE sp_addEmailsFenrador(IN p_correo VARCHAR(200))
  INSERT IGNORE INTO EMAILS_FENRADOR (correo) VALUES (p_correo);

-- Historial de versiones; VersionSistemaDA se queda con la ultima fila
CREATE TABLE version (
  id INT AUTO_INCREMENT PRIMARY KEY,
  versionSistema VARCHAR(50) NULL,
  versionBD VARCHAR(50) NULL,
  observaciones VARCHAR(255) NULL
);
INSERT INTO version (versionSistema, versionBD, observaciones) VALUES ('4.2.0', '-', 'Instalacion');

-- Configuracion general: una fila, columnas con los nombres de FenradorDA.Entidades.Configuracion
CREATE TABLE CONFIGURACION_FENRADOR (
  UtilizarTablaEquivalenciasWELVIVO BOOLEAN NOT NULL DEFAULT 0,
  EliminarDuplicadoExcel BOOLEAN NOT NULL DEFAULT 0,
  OpcionFecha_a_utilizar BOOLEAN NOT NULL DEFAULT 0,
  OmitirRecalculoDeInsumos BOOLEAN NOT NULL DEFAULT 0,
  Utilizar_FechaImpresionAnexosForzada1 BOOLEAN NOT NULL DEFAULT 0,
  FechaImpresionAnexosForzada1 VARCHAR(20) NULL,
  SolicitarLeyendaAnexoUno BOOLEAN NOT NULL DEFAULT 0,
  UsarFechaLiberadoAnexoUno BOOLEAN NOT NULL DEFAULT 0,
  DuplicarAnexoUnoImpresion BOOLEAN NOT NULL DEFAULT 0,
  DejarCopiaServidor BOOLEAN NOT NULL DEFAULT 0,
  PathServidor VARCHAR(255) NULL
);
INSERT INTO CONFIGURACION_FENRADOR () VALUES ();

-- Copia de la base: un archivo por tabla (SELECT INTO OUTFILE) en el directorio seguro del servidor; devuelve el directorio
DELIMITER //
CREATE PROCEDURE sp_Backup_Base_RESPOSTOCK(OUT p_Directorio VARCHAR(255))
BEGIN
  DECLARE fin INT DEFAULT 0;
  DECLARE tabla VARCHAR(64);
  DECLARE c CURSOR FOR SELECT TABLE_NAME FROM information_schema.TABLES
    WHERE TABLE_SCHEMA = DATABASE() AND TABLE_TYPE = 'BASE TABLE';
  DECLARE CONTINUE HANDLER FOR NOT FOUND SET fin = 1;
  SET p_Directorio = COALESCE(NULLIF(@@secure_file_priv, ''), @@datadir);
  SET @prefijo = CONCAT(p_Directorio, DATABASE(), '_', DATE_FORMAT(NOW(), '%Y%m%d_%H%i%s'), '_');
  OPEN c;
  leer: LOOP
    FETCH c INTO tabla;
    IF fin THEN LEAVE leer; END IF;
    SET @sql = CONCAT('SELECT * FROM `', tabla, '` INTO OUTFILE ''', @prefijo, tabla, '.txt''');
    PREPARE s FROM @sql;
    EXECUTE s;
    DEALLOCATE PREPARE s;
  END LOOP;
  CLOSE c;
END //
DELIMITER ;
