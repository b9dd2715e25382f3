#!/bin/bash
# Starts the program with its stand-ins: the esptool stand-in and placeholder boot files of the
# ESP32 core under $XDG_DATA_HOME/Arduino15, placeholder firmware beside the exe for every
# location in two versions, and the board (board.sh). Log.txt and flash.bin land beside the exe.
set -e
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/src/Uploader_For_Tracker"
dotnet build "$root/stubs/esptool"
cd "$root/src/Uploader_For_Tracker/bin/Debug/net48"
export XDG_DATA_HOME=$PWD/data
esp32=$XDG_DATA_HOME/Arduino15/packages/esp32
mkdir -p "$esp32/tools/esptool_py/3.0.0" "$esp32/hardware/esp32/1.0.6/tools/partitions" "$esp32/hardware/esp32/1.0.6/tools/sdk/bin"
cp "$root/stubs/esptool/bin/Debug/net48/esptool.exe" "$esp32/tools/esptool_py/3.0.0/"
echo "boot_app0 placeholder" > "$esp32/hardware/esp32/1.0.6/tools/partitions/boot_app0.bin"
echo "bootloader_qio_80m placeholder" > "$esp32/hardware/esp32/1.0.6/tools/sdk/bin/bootloader_qio_80m.bin"
for version in 1.0 1.1; do
  for name in Hub Neck Chest Waist Left_Thigh Left_Calf Left_Foot Right_Thigh Right_Calf Right_Foot No_Hub_Tracker; do
    case $name in Hub|No_Hub_Tracker) folder=${name}_Version ;; *) folder=Tracker_Version ;; esac
    mkdir -p "$folder/$version"
    echo "$name $version firmware placeholder" > "$folder/$version/$name.ino.bin"
    echo "$name $version partitions placeholder" > "$folder/$version/$name.ino.partitions.bin"
  done
done
MONO_IOMAP=all bash "$root/stubs/board.sh" mono Uploader_For_Tracker.exe
