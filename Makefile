P = chiryouin_homepage_101
D = src/chiryouin_101_about_homepage

# Mono loads the type of sr before the static constructor registers Resolve, so ProduireCore.dll goes beside the exe.
bin/$(P).exe: $(D)/lib/common.cs $(D)/$(P).cs obj/$(P).resources
	mkdir -p bin
	cp obj/ProduireCore.dll bin/
	mcs -sdk:4.8 -t:winexe -r:System.Windows.Forms -r:obj/ProduireCore.dll -resource:obj/$(P).resources -out:$@ $(D)/lib/common.cs $(D)/$(P).cs

obj/%.dll: stubs/%.cs
	mkdir -p obj
	mcs -sdk:4.8 -t:library -out:$@ $<

obj/$(P).resources: $(D)/$(P).resx obj/ProduireCore.dll obj/utopiatHost.dll
	resgen $< $@

test: bin/$(P).exe
	xvfb-run -a mono bin/$(P).exe one two >bin/out
	grep -x 'ScriptEngine ran: one two' bin/out
	mcs -sdk:4.8 -out:bin/ResolveTest.exe tests/ResolveTest.cs
	mono bin/ResolveTest.exe

.PHONY: test
