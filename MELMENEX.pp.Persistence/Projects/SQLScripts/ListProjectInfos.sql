-- master: lists the project databases in the folder @Path (the files *.mdf there): one row each
-- with 0 ItemID, 1 Manufacturer, 2 DBName, 3 ProjectName, 4 LastChanged, 5 DBFileName,
-- 6 ManufacturerDescription, read from the database's project row. A database that is not
-- attached is attached for the reading and detached again.
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'ListProjectInfos' AND type = 'P')
	DROP PROCEDURE ListProjectInfos
GO
CREATE PROCEDURE ListProjectInfos
	@Path nvarchar(255)
AS
	SET NOCOUNT ON
	DECLARE @File nvarchar(255)
	DECLARE @Name nvarchar(255)
	DECLARE @PhysName nvarchar(512)
	DECLARE @Attach int
	DECLARE @Sql nvarchar(1000)
	CREATE TABLE #Files (subdirectory nvarchar(255), depth int, [file] int)
	CREATE TABLE #Info (ItemID uniqueidentifier, Manufacturer int, DBName nvarchar(255), ProjectName nvarchar(255),
		LastChanged datetime, DBFileName nvarchar(255), ManufacturerDescription nvarchar(255))
	INSERT INTO #Files EXEC xp_dirtree @Path, 1, 1
	DELETE FROM #Files WHERE [file] <> 1 OR subdirectory NOT LIKE N'%.mdf'
	WHILE EXISTS (SELECT * FROM #Files)
	BEGIN
		SELECT TOP 1 @File = subdirectory FROM #Files ORDER BY subdirectory
		DELETE FROM #Files WHERE subdirectory = @File
		SET @Name = LEFT(@File, LEN(@File) - 4)
		SET @PhysName = CONCAT(@Path, N'\', @File)
		SET @Attach = 0
		IF NOT EXISTS (SELECT * FROM sysdatabases WHERE name = @Name)
		BEGIN
			EXEC sp_attach_single_file_db @dbname = @Name, @physname = @PhysName
			SET @Attach = 1
		END
		SET @Sql = CONCAT(N'INSERT INTO #Info SELECT ItemID, Manufacturer, @Name, Name, Changed, @File, NULL FROM [',
			REPLACE(@Name, N']', N']]'), N']..Project')
		EXEC sp_executesql @Sql, N'@Name nvarchar(255), @File nvarchar(255)', @Name = @Name, @File = @File
		IF @Attach = 1
			EXEC sp_detach_db @dbname = @Name
	END
	SELECT ItemID, Manufacturer, DBName, ProjectName, LastChanged, DBFileName, ManufacturerDescription FROM #Info
GO
