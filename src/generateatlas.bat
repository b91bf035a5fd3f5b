#!/bin/sh
:; mono "$exepath/AtlasCreationTool.exe" -o menu/atlas/menuatlas < menu/atlas/atlaslist.con; exit $?
@echo off
rem Builds the menu texture atlas from the textures listed in menu\atlas\atlaslist.con into menu\atlas,
rem with NVIDIA's AtlasCreationTool.exe kept beside the program (exepath). Runs in the dev build folder.
"%exepath%\AtlasCreationTool.exe" -o menu\atlas\menuatlas < menu\atlas\atlaslist.con
