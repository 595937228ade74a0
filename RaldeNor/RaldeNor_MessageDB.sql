-- Message database of the Wi-Fi setup wizard (RaldeNor_MessageDB.mdb), as SQL text; the install
-- stand-in turns it into the database file. American_English holds the text that the code falls
-- back to; the other language columns stay empty until translations are entered.
CREATE TABLE MAS_LANGUAGES (LanguageID TEXT PRIMARY KEY, LanguageName TEXT, Canada_locale TEXT);
INSERT INTO MAS_LANGUAGES VALUES ('USE', 'American_English', 'en_US');
INSERT INTO MAS_LANGUAGES VALUES ('CHS', 'Chinese', 'zh_CN');
INSERT INTO MAS_LANGUAGES VALUES ('CHT', 'Chinese_Traditional', 'zh_TW');
INSERT INTO MAS_LANGUAGES VALUES ('ELL', 'Greek', 'el_GR');
INSERT INTO MAS_LANGUAGES VALUES ('DEU', 'German', 'de_DE');
INSERT INTO MAS_LANGUAGES VALUES ('ESP', 'Spanish', 'es_ES');
INSERT INTO MAS_LANGUAGES VALUES ('ITA', 'Italian', 'it_IT');
INSERT INTO MAS_LANGUAGES VALUES ('NLD', 'Dutch', 'nl_NL');
INSERT INTO MAS_LANGUAGES VALUES ('PTG', 'Portuguese', 'pt_PT');
INSERT INTO MAS_LANGUAGES VALUES ('FRA', 'French', 'fr_FR');
INSERT INTO MAS_LANGUAGES VALUES ('FRC', 'French_Canadian', 'fr_CA');

CREATE TABLE APP_MESSAGE_DETAILS (MessageID TEXT PRIMARY KEY, ErrorCode TEXT, American_English TEXT,
    Chinese TEXT, Chinese_Traditional TEXT, Greek TEXT, German TEXT, Spanish TEXT, Italian TEXT,
    Dutch TEXT, Portuguese TEXT, French TEXT, French_Canadian TEXT);
INSERT INTO APP_MESSAGE_DETAILS (MessageID, ErrorCode, American_English) VALUES
('frmTitle', '', 'VCI WiFi Setup Wizard'),
('lblErrorHeading', '', 'Error Occurred'),
('FrmError_PingFails', 'ERR014', 'Connection failed.
Tips:

Ensure the following:
1. Check whether the latest VCI driver are installed.
2. Check all communication cables.
3. Check proxy or firewall settings. '),
('frmError_FailedToReadProfile', 'ERR05', 'Error occurred in VCI. Failed to read Profiles from VCI. '),
('frmError_FailedToWriteProfile', 'ERR06', 'Error occurred in VCI. Failed to write settings to VCI. '),
('frmError_DestinationMismatch', 'ERR07', 'The VCI does not belong to the destination of this program.'),
('frmError_IncompatibleVersion', 'ERR08', 'The firmware version of the VCI is not supported. Please update the VCI firmware.'),
('frmError_FailedToReadPCWiFi', 'ERR09', 'The wireless settings of this PC could not be read. Check that the PC is connected to a wireless network.'),
('lblErrorCode', '', 'Error Code :'),
('btnErrorOk', '', 'OK'),
('btnWelcomeWizard', '', 'Setup Wizard'),
('btnWelcomeAdvanceSetup', '', 'Advanced Setup'),
('btnWelcomeClose', '', 'Close'),
('btnBack', '', 'Back'),
('btnConnect', '', 'Connect'),
('btnContinueOrWriteToMVCI', '', 'Continue'),
('btnWriteSettingMVCI', '', 'Write settings to VCI'),
('btnFinish', '', 'Finish'),
('btnOk', '', 'OK'),
('btnCancel', '', 'Cancel'),
('lblConnectionMessage_Connecting', '', ' Waiting for connection . . .'),
('lblConnectionMessage_Connected', '', 'Device connected successfully. Reading WiFi profiles from the VCI...'),
('lblConnectionMessage_ReadProfile', '', 'Device connected successfully. VCI WiFi profiles read successful.'),
('lblWizardMainHeader_ConnectPC', '', 'Power up the VCI using the supplied power adapter or connect the DLC cable to a vehicle.'),
('lblWizardMainHeader_WizardInfra', '', 'Setup for infrastructure mode (Access Point)'),
('lblWizardMainHeader_WizardAdhoc', '', 'Setup for Peer to Peer Mode (AdHoc)'),
('lblWizardMainHeader_WizardStartupMode', '', 'Set Default Startup Mode for VCI Wireless'),
('lblWizardMainHeader_ConnectionWait', '', 'Setting up VCI Connection'),
('lblWizardMainDescription_ConnectPC', '', 'Please connect your VCI to the PC using the supplied  communication cable.Ensure that the VCI is connected, then click "Connect"'),
('lblWizardMainDescription_WizardInfra', '', 'This mode is used when the VCI communicates to the PC through an Access Point.'),
('lblWizardMainDescription_WizardAdhoc', '', 'This mode is used when you need  the VCI to communicate directly to the PC.
Ex. When you are creating a snapshot while on a road test.'),
('hlpExistingProfiles', '', 'If you have already saved VCI settings,
 you can select those previous settings.'),
('hlpNetworkName', '', 'Provide the SSID name of a wireless network.
Maximum length allowed is 32 characters.'),
('hlpNetworkAuthentication', '', 'Select any one of the network authentication modes.'),
('hlpDataEncryption', '', 'Choose how your data will be encrypted. '),
('hlpNetworkKey', '', 'Enter the required Network Key to encrypt
 the data'),
('hlpChannel', '', 'Select proper channel number for AdHoc .
 Example: channel 1'),
('hlpIPAddress', '', 'Enter a valid IP Address for the VCI 
Ex:192.168.34.171'),
('hlpSubnetMask', '', 'Enter a valid Subnet Mask 
Ex:255.255.255.0'),
('ErrorMsg_NetworkName', '', 'Please enter a Network Name (SSID) of 1 to 32 characters.'),
('ErrorMsg_WEP64Key', '', 'The Network Key for WEP64 must be 5 ASCII characters or 10 hexadecimal digits.'),
('ErrorMsg_WEP128Key', '', 'The Network Key for WEP128 must be 13 ASCII characters or 26 hexadecimal digits.'),
('ErrorMsg_WPAKey', '', 'The Network Key for TKIP or AES must be 8 to 63 ASCII characters or 64 hexadecimal digits.'),
('ErrorMsg_IPAddress', '', 'Please enter a valid IP Address.'),
('ErrorMsg_SubnetMask', '', 'Please enter a valid Subnet Mask.'),
('ErrorMsg_Changeactivenetwork', '', 'Please change the active network field'),
('ErrorMsg_InvalidPwd', '', 'The password is invalid.'),
('MsgEnterAllFields', '', 'Please enter all the fields.'),
('MsgReadPCWifiEncNetKey', '', 'The wireless settings except the Data Encryption and Network Key have been extracted from your PC.
Please enter the Data Encryption and Network Key manually.
Press the "Configure MVCI" button to apply the wireless settings to your MVCI.'),
('MsgReadPCWifiNetKey', '', 'The wireless settings except the Network Key have been extracted from your PC.
Please enter the Network Key manually.
Press the "Configure MVCI" button to apply the wireless settings to your MVCI.'),
('MsgReadPCWifiSuccess', '', 'The wireless settings including the Network Key have been extracted from your PC.
Press the "Configure MVCI" button to apply the wireless settings to your MVCI.'),
('CommonConfiguredSuccessfully', '', 'Configuration loaded successfully'),
('msgFinishConfiguration', '', 'The configuration process has been successfully completed.'),
('msgCloseApplication', '', 'The configuration process is incomplete. Are you sure you want to quit?');
