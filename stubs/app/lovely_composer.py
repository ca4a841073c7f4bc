# Stand-in for the app: prints the folder it runs in.
import os
print("app running in " + os.getcwd())
