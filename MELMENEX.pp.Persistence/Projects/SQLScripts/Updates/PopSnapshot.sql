-- Project database, update 1.2.365: PopSnapshot puts back the tables below the room level as
-- PushSnapshot (template) saved them.
IF EXISTS (SELECT * FROM sysobjects WHERE name = N'PopSnapshot' AND type = 'P')
	DROP PROCEDURE PopSnapshot
GO
CREATE PROCEDURE PopSnapshot
AS
	SET NOCOUNT ON
	DELETE FROM [Action]
	INSERT INTO [Action] SELECT * FROM Action_Snapshot
	DELETE FROM Device
	INSERT INTO Device SELECT * FROM Device_Snapshot
	DELETE FROM Controller
	INSERT INTO Controller SELECT * FROM Controller_Snapshot
	DELETE FROM PrjChannel
	INSERT INTO PrjChannel SELECT * FROM PrjChannel_Snapshot
	DELETE FROM PrjParameter
	INSERT INTO PrjParameter SELECT * FROM PrjParameter_Snapshot
	DELETE FROM CommunicationObject
	INSERT INTO CommunicationObject SELECT * FROM CommunicationObject_Snapshot
	DELETE FROM Association
	INSERT INTO Association SELECT * FROM Association_Snapshot
	DELETE FROM Scene
	INSERT INTO Scene SELECT * FROM Scene_Snapshot
	DELETE FROM SceneCommand
	INSERT INTO SceneCommand SELECT * FROM SceneCommand_Snapshot
	DELETE FROM TimeEvent
	INSERT INTO TimeEvent SELECT * FROM TimeEvent_Snapshot
	DELETE FROM SpecialDayName
	INSERT INTO SpecialDayName SELECT * FROM SpecialDayName_Snapshot
	DELETE FROM SpecialDay
	INSERT INTO SpecialDay SELECT * FROM SpecialDay_Snapshot
GO
