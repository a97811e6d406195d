USE [ConsignmentTill];
CREATE ASSEMBLY [CSharp_DBFunctions] FROM 'CSharp_DBFunctions.dll' WITH PERMISSION_SET = SAFE;
