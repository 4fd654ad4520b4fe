-- master: creates a project database from the template @TemplatePath in the file
-- <@Path>\<@newDB>.mdf. The new name is <@Name>___<GUID> (the GUID is the project's ID).
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'CreateDatabase' AND type = 'P')
	DROP PROCEDURE CreateDatabase
GO
CREATE PROCEDURE CreateDatabase
	@Name nvarchar(255),
	@Path nvarchar(255),
	@TemplatePath nvarchar(255),
	@newDB nvarchar(255) OUTPUT
AS
	DECLARE @File nvarchar(512)
	SET @newDB = CONCAT(@Name, N'___', CAST(NEWID() AS nvarchar(36)))
	SET @File = CONCAT(@Path, N'\', @newDB, N'.mdf')
	RESTORE DATABASE @newDB FROM DISK = @TemplatePath WITH MOVE N'Project' TO @File
GO
