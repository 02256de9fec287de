# Builds all three parts and the native stand-ins, runs the tests, and starts each sample
# browser here under Mono (on the current display, else under Xvfb).

NUGET_PACKAGES = $(shell dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
XUNIT = $(NUGET_PACKAGES)xunit.runner.console/2.9.3/tools/net452/xunit.console.exe
HOST := MONO_IOMAP=all MONO_REGISTRY_PATH=$(CURDIR)/stubs/registry LD_LIBRARY_PATH=$(CURDIR)/stubs/native
SCREEN := $(if $(DISPLAY),,xvfb-run -a -s "-screen 0 1024x800x24")

.PHONY: build test run001 run002

build:
	dotnet build DotNetTWAINSDK.slnx
	gcc -Wall -shared -fPIC -o stubs/native/libkernel32.so stubs/native/kernel32.c -ldl
	gcc -Wall -shared -fPIC -o stubs/installroot/Documentation/res/DynamsoftLicense.dll stubs/native/license.c -ldl

test: build
	$(HOST) xvfb-run -a mono $(XUNIT) tests/DemoGuide.Tests/bin/Debug/net48/DemoGuide.Tests.dll -parallel none

run001:
	cd stubs/installroot && $(HOST) $(SCREEN) mono $(CURDIR)/001_DotNetTWAINSDK/bin/Debug/net48/DotNetTWAINSDK001.exe

run002:
	cd stubs/installroot && $(HOST) $(SCREEN) mono $(CURDIR)/002_DotNetTWAINSDK/bin/Debug/net48/DotNetTWAINSDK002.exe
