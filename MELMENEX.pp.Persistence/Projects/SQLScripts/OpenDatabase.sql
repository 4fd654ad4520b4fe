-- master: attaches the project database @Name from its file <@Path>\<@Name>.mdf.
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'OpenDatabase' AND type = 'P')
	DROP PROCEDURE OpenDatabase
GO
CREATE PROCEDURE OpenDatabase
	@Name nvarchar(255),
	@Path nvarchar(255)
AS
	DECLARE @File nvarchar(512)
	SET @File = CONCAT(@Path, N'\', @Name, N'.mdf')
	EXEC sp_attach_single_file_db @dbname = @Name, @physname = @File
GO
