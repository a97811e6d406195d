CREATE DATABASE [ConsignmentTill];
