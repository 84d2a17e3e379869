-- Base de la aplicacion y base del Sintia (la aplicacion la lee con nombres de tres partes)
CREATE DATABASE IF NOT EXISTS RESPOSTOCK CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE DATABASE IF NOT EXISTS Alpha2000 CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE RESPOSTOCK;
