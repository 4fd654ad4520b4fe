-- master: renames the project database @DBName to @NewDBName, and its file to
-- <@Path>\<@NewDBName>.mdf.
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'Rename' AND type = 'P')
	DROP PROCEDURE Rename
GO
CREATE PROCEDURE Rename
	@DBName nvarchar(255),
	@NewDBName nvarchar(255),
	@Path nvarchar(255)
AS
	DECLARE @File nvarchar(512)
	SET @File = CONCAT(@Path, N'\', @NewDBName, N'.mdf')
	ALTER DATABASE @DBName SET SINGLE_USER WITH ROLLBACK IMMEDIATE
	ALTER DATABASE @DBName MODIFY NAME = @NewDBName
	ALTER DATABASE @NewDBName MODIFY FILE (NAME = N'Project', FILENAME = @File)
	ALTER DATABASE @NewDBName SET MULTI_USER
GO
