/*
 * Checks by reflection that the interop declarations of the three components agree with one
 * another. Each class method must carry the same DispId as the interface method it implements.
 * Each coclass interface must name its class, be implemented by it and share its default
 * interface's GUID. Creating any of the components must fail on this platform.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using MTD_CORELib;
using MTDSETUPLib;

namespace InteropTests;

/// <summary>The rules the declarations' comments state: a class keeps its interfaces' DispIds, a coclass interface names its class.</summary>
public class DeclarationTests
{
    [Theory]
    [InlineData(typeof(MTDClass))]
    [InlineData(typeof(MTD_RegisterClass))]
    [InlineData(typeof(MTDSetupClass))]
    public void Each_class_member_has_the_DispId_of_its_interface_member(Type component)
    {
        foreach (var declared in component.GetInterfaces())
        {
            // The map pairs InterfaceMethods[i] with TargetMethods[i], the class method that
            // implements it. Comparing the nullable values also passes when neither side has a
            // DispId.
            var map = component.GetInterfaceMap(declared);
            for (int i = 0; i < map.InterfaceMethods.Length; i++)
                Assert.True(map.InterfaceMethods[i].GetCustomAttribute<DispIdAttribute>()?.Value == map.TargetMethods[i].GetCustomAttribute<DispIdAttribute>()?.Value,
                    $"{component.Name}.{map.TargetMethods[i].Name} and {declared.Name} differ in DispId");
        }
    }

    [Theory]
    [InlineData(typeof(MTD), typeof(MTDClass), typeof(IMTD))]
    [InlineData(typeof(MTD_Register), typeof(MTD_RegisterClass), typeof(IMTD_Register))]
    [InlineData(typeof(MTDSetup), typeof(MTDSetupClass), typeof(IMTDSetup))]
    public void Each_coclass_interface_names_its_class_and_has_its_default_interface_GUID(Type coclassInterface, Type component, Type defaultInterface)
    {
        Assert.Equal(component, coclassInterface.GetCustomAttribute<CoClassAttribute>()!.CoClass);
        // The class must implement the coclass interface, so code typed against that interface can
        // hold an instance of the class.
        Assert.True(coclassInterface.IsAssignableFrom(component));
        Assert.Equal(defaultInterface.GUID, coclassInterface.GUID);
    }

    [Fact]
    public void Creating_a_component_goes_to_the_COM_runtime_which_this_machine_lacks()
    {
        // Using new on an interface marked with CoClass creates the named class, which needs COM
        // activation; here that is expected to throw PlatformNotSupportedException.
        Assert.Throws<PlatformNotSupportedException>(() => new MTD());
        Assert.Throws<PlatformNotSupportedException>(() => new MTD_Register());
        Assert.Throws<PlatformNotSupportedException>(() => new MTDSetup());
    }
}
