-- master: detaches the project database @Name (error 3703 while a connection still uses it).
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'CloseDatabase' AND type = 'P')
	DROP PROCEDURE CloseDatabase
GO
CREATE PROCEDURE CloseDatabase
	@Name nvarchar(255)
AS
	EXEC sp_detach_db @dbname = @Name
GO
