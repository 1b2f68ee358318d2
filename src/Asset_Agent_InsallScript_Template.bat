@echo off
REM Installs the agent quietly from the setup share, then runs its updater.
msiexec /i "*SAM_SETUP_PATH*\*SAM_MSI_NAME*" /qn PRIMARYURL="*PRIMARY_URL*" SECONDARYURL="*SECONDARY_URL*"
"*SAM_UPDATE_PATH*\*SAM_UPDATE_NAME*"
