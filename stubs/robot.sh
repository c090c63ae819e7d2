#!/bin/bash
# Stand-in for the robot at the other end of the serial cable, not the robot itself. Run as root.
# socat makes a pseudo-terminal pair: the program's end is linked at PORT (default /dev/ttyUSB0,
# which SerialPort.GetPortNames lists); the robot's end prints each pair of bytes that arrives,
# one pair a line. It holds the program's end open too, so it keeps running while the program
# disconnects and connects again. Usage: stubs/robot.sh [PORT]
port=${1:-/dev/ttyUSB0}
exec 3>&1
exec socat -u PTY,link="$port",raw,echo=0 SYSTEM:"exec 4<>$port; while pair=\$(head -c 2) && [ -n \"\$pair\" ]; do echo \"\$pair\" >&3; done"
