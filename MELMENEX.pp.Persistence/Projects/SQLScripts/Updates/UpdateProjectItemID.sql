-- Project database, update 1.0.286: UpdateProjectItemID gives the project @OldItemID the new
-- ItemID @NewItemID (SaveAs: the copy's project gets an ID of its own).
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'UpdateProjectItemID' AND type = 'P')
	DROP PROCEDURE UpdateProjectItemID
GO
CREATE PROCEDURE UpdateProjectItemID
	@OldItemID uniqueidentifier,
	@NewItemID uniqueidentifier
AS
	UPDATE Project SET ItemID = @NewItemID WHERE ItemID = @OldItemID
	UPDATE Domain SET Project = @NewItemID WHERE Project = @OldItemID
	UPDATE [Function] SET Project = @NewItemID WHERE Project = @OldItemID
GO
