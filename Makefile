NUGET ?= $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)
XUNIT = $(NUGET)/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
DISPLAY_OR_XVFB = $(if $(DISPLAY),,xvfb-run -a)

test:
	dotnet build tests/Tests.csproj
	$(DISPLAY_OR_XVFB) mono $(XUNIT) tests/bin/Debug/net48/Tests.dll

run:
	dotnet build src/SureTDSEnt22.csproj
	$(DISPLAY_OR_XVFB) mono src/bin/Debug/net48/SureTDSEnt22.exe

.PHONY: test run
