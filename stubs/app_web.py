# Stand-in for the web interface: records the working directory and the script path it was started with.
import os, sys
with open("app_web.log", "a") as log:
    log.write(os.getcwd() + " " + sys.argv[0] + "\n")
